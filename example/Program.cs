/*
 * Copies files given as SOURCE DESTINATION pairs on the command line, one CopyTask per pair, all
 * queued on the dispatcher that DispatcherManager returns for ITaskDispatcher. Each task gets a
 * CopyTemplate row in a ConsoleListView, which prints a line whenever the row is refreshed. Main
 * waits on a CountdownEvent that the shared status handler signals once per task, when the task
 * leaves Wait and Running. It exits with 0 only if every task ended Completed.
 */
using System;
using System.IO;
using System.Threading;
using PriviZo.Framework;

namespace Example
{
    /// <summary>
    /// Copies each source file to its destination through the library's IODispatcher, printing each
    /// task's row as it changes.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Static so that the static status handler can reach it; it is sized to the task count
        /// before any task is queued.
        /// </summary>
        private static CountdownEvent finished;

        static int Main(string[] args)
        {
            // Zero arguments or an odd count would leave a source without a destination, so the
            // program stops with exit code 1 before creating anything.
            if (args.Length == 0 || args.Length % 2 != 0)
            {
                Console.WriteLine("usage: mono Example.exe SOURCE DESTINATION [SOURCE DESTINATION ...]");
                return 1;
            }
            ITaskDispatcher dispatcher = new DispatcherManager().GetDispatcher<ITaskDispatcher>();
            ConsoleListView listView = new ConsoleListView();
            // There are two arguments per task: four arguments give two tasks, pairing args[0]
            // with args[1] and args[2] with args[3].
            CopyTask[] tasks = new CopyTask[args.Length / 2];
            finished = new CountdownEvent(tasks.Length);
            for (int i = 0; i < tasks.Length; i++)
            {
                tasks[i] = new CopyTask(dispatcher, args[2 * i], args[2 * i + 1]);
                // The handler is attached before Put so that the task's first status change after
                // queuing already reaches the countdown.
                tasks[i].StatusChanged += new EventHandler<TaskStateChangedEventArgs>(task_StatusChanged);
                // Creates the task's row and prints it once. CopyTemplate stores the list view
                // during this call, so it must come before any refresh.
                tasks[i].Template.CreateDisplayItem(listView);
                dispatcher.Put(tasks[i]);
            }
            // Returns only after each task has signaled once; a task that stays in Wait or Running
            // keeps Main waiting.
            finished.Wait();
            foreach (CopyTask task in tasks)
            {
                if (task.Status != TaskStatus.Completed)
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// A task counts as done on any status other than Wait or Running, so Completed, Failed and
        /// Stopped each release one count.
        /// </summary>
        private static void task_StatusChanged(object sender, TaskStateChangedEventArgs e)
        {
            if (e.CurrentStatus != TaskStatus.Wait && e.CurrentStatus != TaskStatus.Running)
                finished.Signal();
        }
    }

    /// <summary>
    /// Copies one file in blocks, reporting its progress in percent.
    /// </summary>
    class CopyTask : TaskBase
    {
        private ITaskDispatcher dispatcher;
        private IDisplayTemplate template;
        private string source;
        private string destination;

        /// <summary>
        /// Description is also the printed row text, for example "a.txt -&gt; b.txt"; the template
        /// is made last because it takes this task.
        /// </summary>
        public CopyTask(ITaskDispatcher dispatcher, string source, string destination)
        {
            this.dispatcher = dispatcher;
            this.source = source;
            this.destination = destination;
            Description = source + " -> " + destination;
            template = new CopyTemplate(this);
        }

        public override ITaskDispatcher Dispatcher
        {
            get { return dispatcher; }
        }

        public override IDisplayTemplate Template
        {
            get { return template; }
        }

        /// <summary>
        /// Reports Running, copies the file in 64 KiB blocks with a progress report after each
        /// block, then reports Completed. A missing source ends as Failed without touching the
        /// destination.
        /// </summary>
        public override void Run()
        {
            SetStatus(TaskStatus.Running);
            if (!File.Exists(source))
            {
                SetStatus(TaskStatus.Failed);
                return;
            }
            // File.Create makes the destination or truncates an existing one. An empty source
            // leaves the loop unrun, so the empty copy completes with no progress report.
            using (FileStream input = File.OpenRead(source))
            using (FileStream output = File.Create(destination))
            {
                byte[] buffer = new byte[64 * 1024];
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, read);
                    // Progress is the share of the source read so far: a 200 KiB source read in
                    // full blocks reports 32, 64, 96 and then 100.
                    SetProgress(100.0 * input.Position / input.Length);
                }
            }
            SetStatus(TaskStatus.Completed);
        }

        public override void Wait()
        {
        }

        public override void Stop()
        {
        }

        public override void Pause()
        {
        }

        public override void Resume()
        {
        }
    }

    /// <summary>
    /// Keeps one task's rows in a ConsoleListView, copying Description, Status and truncated
    /// Progress into a row and printing it on each refresh.
    /// </summary>
    class CopyTemplate : DisplayTemplateBase
    {
        private ITask task;
        private ConsoleListView listView;

        public CopyTemplate(ITask task) : base(task)
        {
            this.task = task;
        }

        public override ITaskListViewItem CreateDisplayItem(ITaskListView listView)
        {
            // The cast means this template works only with a ConsoleListView. UpdateViewItem
            // prints to the stored view, so the view must be set before the first refresh.
            this.listView = (ConsoleListView)listView;
            ITaskListViewItem item = listView.NewItem(task);
            Items.Add(item);
            UpdateViewItem(task, item);
            return item;
        }

        public override void UpdateViewItem(ITask task, ITaskListViewItem itemView)
        {
            itemView.Text = task.Description;
            itemView.Status = task.Status;
            // The cast truncates, so 99.7 percent shows as 99.
            itemView.ProgressValue = (int)task.Progress;
            listView.Print(itemView);
        }
    }

    /// <summary>
    /// A task list that prints a row each time it is brought up to date.
    /// </summary>
    class ConsoleListView : ITaskListView
    {
        /// <summary>
        /// MaxProgress of 100 matches the percent scale that CopyTask reports; ShowProgress follows
        /// the task's own CanReportProgress.
        /// </summary>
        public ITaskListViewItem NewItem(ITask task)
        {
            ConsoleListViewItem item = new ConsoleListViewItem();
            item.MaxProgress = 100;
            item.ShowProgress = task.CanReportProgress;
            return item;
        }

        public void Print(ITaskListViewItem item)
        {
            // Prints text, status name and percent separated by two spaces, such as "a.txt ->
            // b.txt  Running  32%"; only these three fields of the row appear.
            Console.WriteLine("{0}  {1}  {2}%", item.Text, item.Status, item.ProgressValue);
        }
    }

    class ConsoleListViewItem : ITaskListViewItem
    {
        private bool showProgress;
        private int maxProgress;
        private int progressValue;
        private string text;
        private long size;
        private string type;
        private string memo;
        private TaskStatus status;

        public bool ShowProgress
        {
            get { return showProgress; }
            set { showProgress = value; }
        }

        public int MaxProgress
        {
            get { return maxProgress; }
            set { maxProgress = value; }
        }

        public int ProgressValue
        {
            get { return progressValue; }
            set { progressValue = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public long Size
        {
            get { return size; }
            set { size = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        public TaskStatus Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
