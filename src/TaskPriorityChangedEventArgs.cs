/*
 * Read-only event data holding a task's priority before and after a change; TaskBase.SetPriority
 * fills it and sends it even when both values are equal.
 */
using System;

namespace PriviZo.Framework
{
   public class TaskPriorityChangedEventArgs : EventArgs
    {
        private Priority _oldPriority;
        private Priority _newPriority;
        public TaskPriorityChangedEventArgs(Priority oldPriority, Priority newPriority)
        {
            _oldPriority = oldPriority;
            _newPriority = newPriority;
        }
        public Priority OldPriority
        {
            get { return _oldPriority; }
        }

        public Priority NewPriority
        {
            get { return _newPriority; }
        }
    }
}
