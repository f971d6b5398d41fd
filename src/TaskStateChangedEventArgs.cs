/*
 * Event data holding a task's status before and after a change, plus an optional message.
 */
using System;

namespace PriviZo.Framework
{
    public class TaskStateChangedEventArgs : EventArgs
    {
        private TaskStatus _OldStatus;
        private TaskStatus _CurrentStatus;
        /// <summary>
        /// Not set by the constructor, and SetStatus leaves it null.
        /// </summary>
        private object message;
        public TaskStateChangedEventArgs(TaskStatus oldStatus, TaskStatus currentStatus)
        {
            _OldStatus = oldStatus;
            _CurrentStatus = currentStatus;
        }

        public TaskStatus OldStatus
        {
            get { return _OldStatus; }
            // The setters are public and one instance goes to every handler of a raise, so a
            // change made by one handler is seen by the handlers that run after it.
            set { _OldStatus = value; }
        }

        public TaskStatus CurrentStatus
        {
            get { return _CurrentStatus; }
            set { _CurrentStatus = value; }
        }

        public object Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
