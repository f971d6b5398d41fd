using System;

namespace PriviZo.Framework
{
    /// <summary>
    /// Contract for any queued job; status and priority are read-only and change through events and
    /// methods.
    /// </summary>
    public interface ITask
    {
        #region event defination
        /// <summary>
        /// 进度更改事件
        /// </summary>
        event EventHandler<TaskProgressChangedEventArgs> ProgressChanged;
        /// <summary>
        /// 优先级更改事件
        /// </summary>
        event EventHandler<TaskPriorityChangedEventArgs> PriorityChanged;
        /// <summary>
        /// 状态更改事件
        /// </summary>
        event EventHandler<TaskStateChangedEventArgs> StatusChanged;
        /// <summary>
        /// 命令事件
        /// </summary>
        event EventHandler CommandsChanged;
        /// <summary>
        /// 命令点击事件
        /// </summary>
        event EventHandler<CommandEventArgs> CommandDoing;
        #endregion

        #region Property defination
        /// <summary>
        /// 调度器 
        /// </summary>
        ITaskDispatcher Dispatcher { get; }
        /// <summary>
        /// 优先级 
        /// </summary>
        Priority Priority { get; }
        /// <summary>
        /// 能否暂停
        /// </summary>
        bool CanPause { get; }
        /// <summary>
        /// 能否停止
        /// </summary>
        bool CanStop { get; }
        /// <summary>
        /// 状态
        /// </summary>
        TaskStatus Status { get; }
        /// <summary>
        /// 自定义信息口
        /// </summary>
        bool CanReportProgress { get; }

        /// <summary>
        /// Scale is set by the implementation; a percentage appears in the progress event args.
        /// </summary>
        double Progress { get; }

        string Description { get; }

        /// <summary>
        /// 显示模板
        /// </summary>
        IDisplayTemplate Template { get; }

        /// <summary>
        /// Null may mean no commands, as the base class returns.
        /// </summary>
        string[] Commands{ get; }
        #endregion

        #region method definination
        void Wait();

        void Run();
        void Stop();

        void Pause();

        /// <summary>
        /// Returns whether the command was handled.
        /// </summary>
        bool DoCommand(string command, params object[] args);

        /// <summary>
        /// Hook called when the task is deleted.
        /// </summary>
        void DoDel();
        #endregion
    }
}
