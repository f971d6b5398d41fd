/*
 * TestTask is a TaskBase whose Run sets Started, holds for a given time or until Stop, and then
 * ends as Stopped or as Completed at 100%. TestDispatcher is a bare TaskDispatcherBase with a name
 * and a cap on running tasks. RunGauge subscribes to each task's StatusChanged. It records the
 * start order, the peak number of tasks running at once, and when all tasks have completed.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace PriviZo.Framework.Tests
{
    /// <summary>
    /// A task that, once run, holds for a while (or until stopped) and then completes at 100%.
    /// </summary>
    public class TestTask : TaskBase
    {
        /// <summary>
        /// Set only by Stop, which cuts the hold short.
        /// </summary>
        private ManualResetEvent release = new ManualResetEvent(false);
        private ManualResetEvent started = new ManualResetEvent(false);
        private int holdMilliseconds;
        private bool stopCalled;
        private string[] commands;

        public TestTask(Priority priority, int holdMilliseconds, params string[] commands)
        {
            SetPriority(priority);
            this.holdMilliseconds = holdMilliseconds;
            this.commands = commands;
        }

        public override ITaskDispatcher Dispatcher
        {
            get { return null; }
        }

        public override IDisplayTemplate Template
        {
            get { return null; }
        }

        public override string[] Commands
        {
            get { return commands; }
        }

        public ManualResetEvent Started
        {
            get { return started; }
        }

        public bool StopCalled
        {
            get { return stopCalled; }
        }

        public override void Run()
        {
            SetStatus(TaskStatus.Running);
            // Set after the status change, so a waiter woken by Started sees the task already
            // Running.
            started.Set();
            // A hold of 0 returns at once; Timeout.Infinite waits until Stop sets release.
            release.WaitOne(holdMilliseconds);
            if (stopCalled)
            {
                SetStatus(TaskStatus.Stopped);
                return;
            }
            SetProgress(100);
            SetStatus(TaskStatus.Completed);
        }

        public override void Stop()
        {
            // The flag is set before release, so Run sees it once woken and ends as Stopped.
            stopCalled = true;
            release.Set();
        }

        public override void Wait()
        {
            // Puts the task back into Wait.
            SetStatus(TaskStatus.Wait);
        }

        public override void Pause()
        {
        }

        public override void Resume()
        {
        }
    }

    /// <summary>
    /// Named "TestDispatcher"; maxParallel caps how many tasks run at once.
    /// </summary>
    public class TestDispatcher : TaskDispatcherBase
    {
        public TestDispatcher(int maxParallel) : base("TestDispatcher", maxParallel)
        {
        }
    }

    /// <summary>
    /// Watches tasks: the order they start in, the most running at once, and when all completed.
    /// </summary>
    public class RunGauge
    {
        private List<ITask> startOrder = new List<ITask>();
        private int running;
        private int maxRunning;
        private CountdownEvent completed;

        public RunGauge(params ITask[] tasks)
        {
            completed = new CountdownEvent(tasks.Length);
            foreach (ITask task in tasks)
                task.StatusChanged += new EventHandler<TaskStateChangedEventArgs>(task_StatusChanged);
        }

        public List<ITask> StartOrder
        {
            get { return startOrder; }
        }

        public int MaxRunning
        {
            get { return maxRunning; }
        }

        public bool WaitAllCompleted()
        {
            return completed.Wait(10000);
        }

        private void task_StatusChanged(object sender, TaskStateChangedEventArgs e)
        {
            // Tasks on different threads can change status at the same time, so the counts are
            // updated under a lock.
            lock (this)
            {
                if (e.CurrentStatus == TaskStatus.Running)
                {
                    startOrder.Add((ITask)sender);
                    running++;
                    // The running count rises on each start and falls on each completion. With a
                    // cap of two it moves between 1 and 2, so the peak is 2.
                    maxRunning = Math.Max(maxRunning, running);
                }
                else if (e.CurrentStatus == TaskStatus.Completed)
                {
                    // Only Completed counts down. A task that ends as Stopped makes
                    // WaitAllCompleted return false after its 10 second wait.
                    running--;
                    completed.Signal();
                }
            }
        }
    }
}
