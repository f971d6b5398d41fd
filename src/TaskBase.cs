/*
 * Defines task states, priorities and a base task that holds priority, status, progress and
 * description. Subclasses change state through the protected setters. Each setter stores the value
 * and then raises the matching event synchronously, so dispatchers and display templates react on
 * the calling thread. Commands is null by default, so DoCommand refuses every command until a
 * subclass lists some.
 */
using System;

namespace PriviZo.Framework
{
    /// <summary>
    /// Wait is 0, so a new task starts in Wait, which is the only state a dispatcher picks tasks
    /// from.
    /// </summary>
    public enum TaskStatus : int
    {
        Wait = 0,
        Running,
        Paused,
        Stopped,
        Completed,
        Failed,
        Del
    }

    /// <summary>
    /// Lower numbers mean higher priority, and the dispatcher starts the smallest value first; a
    /// new task's priority is High because that value is 0.
    /// </summary>
    public enum Priority : int
    {
        High = 0,
        Normal,
        Low
    }
    /// <summary>
    /// 进程
    /// </summary>

    public abstract partial class TaskBase : ITask
    {
        #region Event

        public event EventHandler<TaskProgressChangedEventArgs> ProgressChanged;
        public event EventHandler<TaskPriorityChangedEventArgs> PriorityChanged;
        public event EventHandler<TaskStateChangedEventArgs> StatusChanged;
        public event EventHandler CommandsChanged;
        public event EventHandler<CommandEventArgs> CommandDoing;

        #endregion

        /// <summary>
        /// Priority, status and progress change through SetPriority, SetStatus and SetProgress, which
        /// raise the matching event.
        /// </summary>
        private Priority mPriority;
        private TaskStatus mStatus;
        private double mProgress;
        private string mDescription;

        #region ITask 接口实现

        public abstract ITaskDispatcher Dispatcher { get; }
        public abstract IDisplayTemplate Template { get; }
        public virtual void DoDel()
        {

        }
        public virtual Priority Priority
        {
            get { return mPriority; }
        }

        public virtual bool CanPause
        {
            get { return true; }
        }

        public virtual bool CanStop
        {
            get { return true; }
        }

        public virtual TaskStatus Status
        {
            get { return mStatus; }
        }

        public virtual bool CanReportProgress
        {
            get { return true; }
        }

        public virtual double Progress
        {
            get { return mProgress; }
        }

        public virtual string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }


        public virtual string[] Commands
        {
            get { return null; }
        }

        public abstract void Wait();

        public abstract void Run();
        public abstract void Stop();

        public abstract void Pause();

        /// <summary>
        /// Resume is not part of ITask, so callers that hold only an ITask reference cannot reach
        /// it.
        /// </summary>
        public abstract void Resume();

        /// <summary>
        /// Raises CommandDoing for a command that Commands lists; returns false for any other.
        /// </summary>
        public virtual bool DoCommand(string command, params object[] args)
        {
            // Commands is read once. The match is exact and case-sensitive, since Array.IndexOf
            // compares strings with Equals.
            string[] commands = Commands;
            if (commands == null || Array.IndexOf(commands, command) < 0)
                return false;
            // Copying the delegate to a local means that a handler removed on another thread
            // between the null test and the call cannot cause a null reference; true is returned
            // even when no handler is attached.
            EventHandler<CommandEventArgs> handler = CommandDoing;
            if (handler != null)
                handler(this, new CommandEventArgs(command, args));
            return true;
        }

        #endregion

        #region Protected setters

        /// <summary>
        /// Stores the new status and raises StatusChanged with the old and the new one.
        /// </summary>
        protected void SetStatus(TaskStatus status)
        {
            // The event fires even when the new status equals the old one; for example,
            // SetStatus(Wait) on a waiting task sends Wait to Wait, which the dispatcher ignores.
            TaskStatus oldStatus = mStatus;
            mStatus = status;
            EventHandler<TaskStateChangedEventArgs> handler = StatusChanged;
            if (handler != null)
                handler(this, new TaskStateChangedEventArgs(oldStatus, status));
        }

        /// <summary>
        /// Stores the new progress and raises ProgressChanged with it as the percentage.
        /// </summary>
        protected void SetProgress(double progress)
        {
            mProgress = progress;
            EventHandler<TaskProgressChangedEventArgs> handler = ProgressChanged;
            if (handler != null)
            {
                // Only Percentage is filled; Speed stays 0 and Message stays null.
                TaskProgressChangedEventArgs args = new TaskProgressChangedEventArgs();
                args.Percentage = progress;
                handler(this, args);
            }
        }

        /// <summary>
        /// Stores the new priority and raises PriorityChanged with the old and the new one.
        /// </summary>
        protected void SetPriority(Priority priority)
        {
            Priority oldPriority = mPriority;
            mPriority = priority;
            EventHandler<TaskPriorityChangedEventArgs> handler = PriorityChanged;
            if (handler != null)
                handler(this, new TaskPriorityChangedEventArgs(oldPriority, priority));
        }

        #endregion
    }
}
