/*
 * Checks that a row made by a DisplayTemplateBase subclass keeps up with its task without being
 * refreshed by hand. TestTemplate adds each row to Items and copies Status and Progress into it,
 * and TestListView hands out blank TestItem rows. After Run the row shows Completed and 100. That
 * holds only if the base template, given the task, refreshes the rows in Items as the task
 * changes.
 */
using Xunit;

namespace PriviZo.Framework.Tests
{
    public class DisplayTemplateTests
    {
        /// <summary>
        /// Unlike the example's template it prints nothing, so the row's fields can be checked
        /// directly.
        /// </summary>
        private class TestTemplate : DisplayTemplateBase
        {
            private ITask task;

            public TestTemplate(ITask task) : base(task)
            {
                this.task = task;
            }

            public override ITaskListViewItem CreateDisplayItem(ITaskListView listView)
            {
                ITaskListViewItem item = listView.NewItem(task);
                Items.Add(item);
                UpdateViewItem(task, item);
                return item;
            }

            public override void UpdateViewItem(ITask task, ITaskListViewItem itemView)
            {
                itemView.Status = task.Status;
                itemView.ProgressValue = (int)task.Progress;
            }
        }

        private class TestListView : ITaskListView
        {
            /// <summary>
            /// Ignores the task and returns a fresh row.
            /// </summary>
            public ITaskListViewItem NewItem(ITask task)
            {
                return new TestItem();
            }
        }

        /// <summary>
        /// A plain store for row values; this test writes only Status and ProgressValue.
        /// </summary>
        private class TestItem : ITaskListViewItem
        {
            private bool showProgress;
            private int maxProgress;
            private int progressValue;
            private string text;
            private long size;
            private string type;
            private string memo;
            private TaskStatus status;

            public bool ShowProgress
            {
                get { return showProgress; }
                set { showProgress = value; }
            }

            public int MaxProgress
            {
                get { return maxProgress; }
                set { maxProgress = value; }
            }

            public int ProgressValue
            {
                get { return progressValue; }
                set { progressValue = value; }
            }

            public string Text
            {
                get { return text; }
                set { text = value; }
            }

            public long Size
            {
                get { return size; }
                set { size = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public string Memo
            {
                get { return memo; }
                set { memo = value; }
            }

            public TaskStatus Status
            {
                get { return status; }
                set { status = value; }
            }
        }

        [Fact]
        public void RowFollowsTheProgressAndStatusOfItsTask()
        {
            TestTask task = new TestTask(Priority.Normal, 0);
            TestTemplate template = new TestTemplate(task);
            ITaskListViewItem row = template.CreateDisplayItem(new TestListView());
            // A new task starts in Wait, and CreateDisplayItem copied that status into the row at
            // once.
            Assert.Equal(TaskStatus.Wait, row.Status);

            // Runs on the test thread with a hold of 0 ms, so every status and progress event has
            // been raised before the asserts.
            task.Run();

            Assert.Equal(TaskStatus.Completed, row.Status);
            // TestTask sets progress to 100 before it reports Completed.
            Assert.Equal(100, row.ProgressValue);
        }
    }
}
