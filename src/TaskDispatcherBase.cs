using System.Collections.Generic;
using System.Threading;

namespace PriviZo.Framework
{
    public abstract partial class TaskDispatcherBase : ITaskDispatcher
    {
        /// <summary>
        /// Defaults to 5 but the constructor always overwrites it with maxParallel.
        /// </summary>
        private int _MaxParallel = 5;
        private string _Name = string.Empty;
        private bool isEdit;
        private ManualResetEvent _EventIsStopping;
        private ManualResetEvent _EventIsRunning;
        private Thread _ThreadCheckNewTask;
        private AutoResetEvent _EventCheckNewTask;

        private Dictionary<ITask, ITask> _DicRunningTask;
        private List<ITask> _Tasks;
        /// <summary>
        /// Static, so every dispatcher instance shares this one lock.
        /// </summary>
        private static object _LockObj = new object();
        public TaskDispatcherBase(string name, int maxParallel)
        {
            _Name = name;

            _Tasks = new List<ITask>();
            _DicRunningTask = new Dictionary<ITask, ITask>();

            // Auto-reset so each signal wakes the checking thread for exactly one pass.
            _EventCheckNewTask = new AutoResetEvent(false);
            // Manual-reset events stay signaled until reset, letting any number of waiters see
            // stop or run state.
            _EventIsStopping = new ManualResetEvent(false);
            _EventIsRunning = new ManualResetEvent(false);

            _MaxParallel = maxParallel;
            // Starts the worker thread last, after the lists and events it uses exist.
            InitThread();
        }
        public int MaxParallel
        {
            get { return _MaxParallel; }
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

        /// <summary>
        /// Runs on the finalizer thread, so Dispose must tolerate being called there and possibly
        /// twice.
        /// </summary>
        ~TaskDispatcherBase()
        {
            Dispose();
        }

        public virtual void CompletedEvent(ITask sender)
        {

        }

        /// <summary>
        /// Only toggles a flag; nesting is not counted, so one EndEdit clears any number of
        /// BeginEdit calls.
        /// </summary>
        public void BeginEdit()
        {
            isEdit = true;
        }

        public void EndEdit()
        {
            isEdit = false;
        }
    }
}
