using System;
using System.Collections.Generic;

namespace PriviZo.Framework
{
    public abstract partial class DisplayTemplateBase:IDisplayTemplate
    {
        /// <summary>
        /// Never assigned in the shown code, so Items returns null until something sets this field.
        /// </summary>
        private IList<ITaskListViewItem> _items;
        private ITask task;
        public abstract ITaskListViewItem CreateDisplayItem(ITaskListView listView);
        public abstract void UpdateViewItem(ITask task, ITaskListViewItem itemView);
      
        /// <summary>
        /// Subscribes to the task's progress and status events at construction, so the task keeps a
        /// reference to this template for as long as it lives.
        /// </summary>
        public DisplayTemplateBase(ITask task)
        {
            this.task = task;
            this.task.ProgressChanged += new EventHandler<TaskProgressChangedEventArgs>(task_ProgressChanged);
            this.task.StatusChanged += new EventHandler<TaskStateChangedEventArgs>(task_StatusChanged);
        }

        
       
        public IList<ITaskListViewItem> Items
        {
            get { return _items; }
        }
    }
}
