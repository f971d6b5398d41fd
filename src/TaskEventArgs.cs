/*
 * Event data that carries one task, used by the task service's added, removed and done events.
 */
using System;

namespace PriviZo.Framework
{
    public class TaskEventArgs : System.EventArgs
    {
        private ITask  task;

        public TaskEventArgs(ITask task)
        {
            this.task = task;
        }

        public ITask  Task
        {
            get { return task; }
        }

       
    }
}
