using System;

namespace PriviZo.Framework
{
    /// <summary>
    /// Numeric values start at zero with Wait; reordering members changes any stored integers.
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
    /// Lower number means higher priority, so High sorts before Low when ordered ascending.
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
        /// Priority, status and progress have no setters here; subclasses can only change what they
        /// report by overriding the virtual getters.
        /// </summary>
        private Priority mPriority;
        private TaskStatus mStatus;
        private double mProgress;
        private string mDescription;

        #region ITask 接口实现

        public abstract ITaskDispatcher Dispatcher { get; }
        public abstract IDisplayTemplate Template { get; }
        /// <summary>
        /// Empty by default; override to release resources when a task is deleted.
        /// </summary>
        public virtual void DoDel()
        {

        }
        public virtual Priority Priority
        {
            get { return mPriority; }
        }

        /// <summary>
        /// Tasks can pause and stop and report progress unless a subclass overrides these.
        /// </summary>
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


        /// <summary>
        /// Null, not an empty array, means no commands; callers must check before iterating.
        /// </summary>
        public virtual string[] Commands
        {
            get { return null; }
        }

        public abstract void Wait();

        public abstract void Run();
        public abstract void Stop();

        public abstract void Pause();

        public abstract void Resume();


        #endregion
    }
}
