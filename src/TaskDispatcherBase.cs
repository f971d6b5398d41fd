/*
 * Schedules queued tasks on a background worker thread. On each CheckNewTask signal the worker
 * starts waiting tasks in priority order until MaxParallel are running, and runs each one on its
 * own background thread. Put, Remove and task status events all request a check, and a task that
 * reaches any state other than Wait or Running frees its slot. Suspend and BeginEdit stop new
 * starts without touching running tasks. The task list and the running set are guarded by one
 * static lock object, which every dispatcher instance shares.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace PriviZo.Framework
{
    public abstract partial class TaskDispatcherBase : ITaskDispatcher
    {
        private int _MaxParallel = 5;
        private string _Name = string.Empty;
        /// <summary>
        /// While this is true the worker drops check signals; EndEdit sends no signal, so new
        /// starts wait for the next CheckNewTask.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Signaled by Dispose. It is index 0 in the worker's wait, so setting it ends the loop.
        /// </summary>
        private ManualResetEvent _EventIsStopping;
        /// <summary>
        /// When set, new tasks may start; Suspend resets it and Resume sets it again.
        /// </summary>
        private ManualResetEvent _EventIsRunning;
        private Thread _ThreadCheckNewTask;
        /// <summary>
        /// Auto-reset, so several CheckNewTask calls made before the worker wakes merge into one
        /// pass; one pass is enough because it fills every free slot.
        /// </summary>
        private AutoResetEvent _EventCheckNewTask;

        /// <summary>
        /// Tasks the worker has started that have not yet left Wait or Running; its count is
        /// compared with MaxParallel, and only the keys are used.
        /// </summary>
        private Dictionary<ITask, ITask> _DicRunningTask;
        private List<ITask> _Tasks;
        private static object _LockObj = new object();
        public TaskDispatcherBase(string name, int maxParallel)
        {
            _Name = name;

            _Tasks = new List<ITask>();
            _DicRunningTask = new Dictionary<ITask, ITask>();

            _EventCheckNewTask = new AutoResetEvent(false);
            _EventIsStopping = new ManualResetEvent(false);
            _EventIsRunning = new ManualResetEvent(false);

            _MaxParallel = maxParallel;
            InitThread();
        }
        public int MaxParallel
        {
            get { return _MaxParallel; }
            // A higher limit takes effect on the next check; a lower limit stops no running task.
            set { _MaxParallel = value; }
        }

        public string Name
        {
            get { return _Name; }
        }

        public IList<ITask> Tasks
        {
            get { return _Tasks; }
        }

        ~TaskDispatcherBase()
        {
            Dispose();
        }

        /// <summary>
        /// Subclass hook, called after a task reaches Completed and its slot is freed, on the
        /// thread that raised the status event and outside the lock.
        /// </summary>
        public virtual void CompletedEvent(ITask sender)
        {

        }

        public void BeginEdit()
        {
            isEdit = true;
        }

        public void EndEdit()
        {
            isEdit = false;
        }

        /// <summary>
        /// Queues the task once, listens to its status and asks for a check.
        /// </summary>
        public ITask Put(ITask task)
        {
            lock (_LockObj)
            {
                // A second Put of the same task returns it without adding a second entry or a
                // second handler.
                if (_Tasks.Contains(task))
                    return task;
                _Tasks.Add(task);
                task.StatusChanged += new EventHandler<TaskStateChangedEventArgs>(task_StatusChanged);
            }
            // The signal is sent after the lock is released; the worker takes the same lock before
            // starting anything.
            CheckNewTask();
            return task;
        }

        /// <summary>
        /// Takes the task out of the queue; a running task is stopped and its slot freed.
        /// </summary>
        public void Remove(ITask task)
        {
            RemoveTask(task);
            CheckNewTask();
        }

        public void BatchRomove(IList<ITask> dellist)
        {
            // Each task is removed and stopped if it was running; a single check follows for the
            // whole batch.
            foreach (ITask task in dellist)
                RemoveTask(task);
            CheckNewTask();
        }

        /// <summary>
        /// No task starts until Resume; running tasks go on.
        /// </summary>
        public void Suspend()
        {
            _EventIsRunning.Reset();
        }

        public void Resume()
        {
            _EventIsRunning.Set();
            CheckNewTask();
        }

        public void CheckNewTask()
        {
            _EventCheckNewTask.Set();
        }

        /// <summary>
        /// Ends the worker thread.
        /// </summary>
        public void Dispose()
        {
            // Running tasks are not stopped. The worker exits on its next wake, because WaitAny
            // returns index 0 whenever this event is set.
            _EventIsStopping.Set();
        }

        private void RemoveTask(ITask task)
        {
            bool running;
            lock (_LockObj)
            {
                // A new delegate to the same method and target compares equal, so this removes the
                // handler that Put added.
                task.StatusChanged -= new EventHandler<TaskStateChangedEventArgs>(task_StatusChanged);
                _Tasks.Remove(task);
                // Remove returns true only if the worker had started the task and the task had not
                // yet left Wait or Running.
                running = _DicRunningTask.Remove(task);
            }
            // Stop runs after the lock is released, so the task's own code does not run under the
            // lock that all dispatchers share; its status event no longer reaches this dispatcher,
            // because the handler is already gone.
            if (running)
                task.Stop();
        }

        /// <summary>
        /// Starts a background worker that starts waiting tasks on each check until Dispose.
        /// </summary>
        private void InitThread()
        {
            // The run gate starts open, so a new dispatcher starts tasks without needing a Resume
            // call.
            _EventIsRunning.Set();
            _ThreadCheckNewTask = new Thread(new ThreadStart(CheckNewTaskLoop));
            // A background thread, so it does not keep the process alive.
            _ThreadCheckNewTask.IsBackground = true;
            _ThreadCheckNewTask.Name = _Name;
            _ThreadCheckNewTask.Start();
        }

        private void CheckNewTaskLoop()
        {
            WaitHandle[] handles = new WaitHandle[] { _EventIsStopping, _EventCheckNewTask };
            // WaitAny returns the lowest signaled index, so stopping wins over a pending check;
            // any other wake runs one pass.
            while (WaitHandle.WaitAny(handles) != 0)
            {
                lock (_LockObj)
                {
                    // A check that arrives while editing or suspended is consumed and skipped;
                    // Resume signals again, so suspended work is picked up then.
                    if (isEdit || !_EventIsRunning.WaitOne(0))
                        continue;
                    // Example: with MaxParallel 1 and one task running, the body never runs; with
                    // MaxParallel 5 and 2 running, up to 3 waiting tasks start in this pass.
                    while (_DicRunningTask.Count < _MaxParallel)
                    {
                        ITask next = NextTask();
                        if (next == null)
                            break;
                        // The entry is added before the thread starts, so a quick Completed from
                        // Run finds it to remove; that handler waits on the lock until this pass
                        // ends.
                        _DicRunningTask.Add(next, next);
                        // NextTask skips this task through the dictionary even if its status is
                        // still Wait when the next round of the loop runs.
                        Thread runner = new Thread(new ThreadStart(next.Run));
                        runner.IsBackground = true;
                        runner.Start();
                    }
                }
            }
        }

        /// <summary>
        /// The waiting task of highest priority that is not running; the one put first on a tie.
        /// </summary>
        private ITask NextTask()
        {
            ITask next = null;
            foreach (ITask task in _Tasks)
            {
                // Skips tasks already started and any task not in Wait, such as Paused, Stopped,
                // Completed, Failed or Del.
                if (_DicRunningTask.ContainsKey(task) || task.Status != TaskStatus.Wait)
                    continue;
                // Strict less-than lets a higher priority win and keeps the earlier task on a tie;
                // for example, Normal, High, High picks the first High.
                if (next == null || task.Priority < next.Priority)
                    next = task;
            }
            return next;
        }

        /// <summary>
        /// A task that leaves Wait and Running frees its slot; Completed first calls CompletedEvent.
        /// </summary>
        private void task_StatusChanged(object sender, TaskStateChangedEventArgs e)
        {
            // Wait and Running keep the slot; every other status frees it.
            if (e.CurrentStatus == TaskStatus.Wait || e.CurrentStatus == TaskStatus.Running)
                return;
            ITask task = (ITask)sender;
            lock (_LockObj)
            {
                // Removing a task that was never started, or was already removed, does nothing.
                _DicRunningTask.Remove(task);
            }
            if (e.CurrentStatus == TaskStatus.Completed)
                CompletedEvent(task);
            // The freed slot lets the worker start the next waiting task.
            CheckNewTask();
        }
    }
}
