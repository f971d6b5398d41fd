/*
 * Makes the list row that shows a task, given the list view that creates it.
 */
namespace PriviZo.Framework
{
    public interface IDisplayTemplate
    {
        ITaskListViewItem CreateDisplayItem(ITaskListView listView);
    }
}
