/*
 * Base for display templates that keep list rows in step with one task. The constructor subscribes
 * to the task's ProgressChanged and StatusChanged events. Each of those events calls the
 * subclass's UpdateViewItem once for every row in Items. Subclasses make rows in CreateDisplayItem
 * and fill them in UpdateViewItem.
 */
using System;
using System.Collections.Generic;

namespace PriviZo.Framework
{
    public abstract partial class DisplayTemplateBase:IDisplayTemplate
    {
        /// <summary>
        /// Starts empty; a subclass's CreateDisplayItem adds each row it makes.
        /// </summary>
        private IList<ITaskListViewItem> _items = new List<ITaskListViewItem>();
        private ITask task;
        public abstract ITaskListViewItem CreateDisplayItem(ITaskListView listView);
        public abstract void UpdateViewItem(ITask task, ITaskListViewItem itemView);
      
        public DisplayTemplateBase(ITask task)
        {
            this.task = task;
            // The handlers run on whichever thread raises the task's event, so UpdateViewItem may
            // be called from a worker thread rather than the UI thread.
            this.task.ProgressChanged += new EventHandler<TaskProgressChangedEventArgs>(task_ProgressChanged);
            this.task.StatusChanged += new EventHandler<TaskStateChangedEventArgs>(task_StatusChanged);
        }

        private void task_ProgressChanged(object sender, TaskProgressChangedEventArgs e)
        {
            UpdateItems();
        }

        private void task_StatusChanged(object sender, TaskStateChangedEventArgs e)
        {
            UpdateItems();
        }

        /// <summary>
        /// Brings every row in Items up to date with the task.
        /// </summary>
        private void UpdateItems()
        {
            // When no rows have been added yet, an event changes nothing.
            foreach (ITaskListViewItem item in _items)
                UpdateViewItem(task, item);
        }

        public IList<ITaskListViewItem> Items
        {
            get { return _items; }
        }
    }
}
