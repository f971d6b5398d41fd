using System;
using System.Collections.Generic;

namespace PriviZo.Framework
{
    /// <summary>
    /// App-wide entry point for adding, removing and observing tasks across dispatchers.
    /// </summary>
    public interface ITaskService :IService
    {
        /// <summary>
        /// 任务完成后触发事件
        /// </summary>
        event EventHandler<TaskEventArgs> TaskDone;
        /// <summary>
        /// 任务增加后触发时间
        /// </summary>
        event EventHandler<TaskEventArgs> TaskAdded;
        /// <summary>
        /// 任务删除后触发事件
        /// </summary>
        event EventHandler<TaskEventArgs> TaskRemoved;
        /// <summary>
        /// 任务列表
        /// </summary>
        IList<ITask> Tasks { get; }
        /// <summary>
        /// 添加任务
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        ITask AddTask(ITask task);
        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="task"></param>
        void RemoveTask(ITask task);
        /// <summary>
        /// 批量任务
        /// </summary>
        /// <param name="delList">任务列表</param>
        void BatchRomove(IList<ITask> delList);

        DispatcherManager DispatcherManager { get; }

    }
}
