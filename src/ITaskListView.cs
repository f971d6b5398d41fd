/*
 * List view that makes a new row for a given task.
 */
namespace PriviZo.Framework
{
    public interface ITaskListView
    {
        ITaskListViewItem NewItem(ITask task);
    }
}
