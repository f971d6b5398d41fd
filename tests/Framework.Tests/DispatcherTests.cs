/*
 * Tests the task dispatchers using TestTask and RunGauge: the manager's IODispatcher, and
 * TestDispatcher instances allowing one or two running tasks. The tests check the cap, the
 * priority order of starts, and the holding of starts during BeginEdit and Suspend. They also
 * check that removing a running task stops it and frees its slot. A 200 ms wait shows that a task
 * has not started, and a 5000 ms wait that it has.
 */
using Xunit;

namespace PriviZo.Framework.Tests
{
    public class DispatcherTests
    {
        [Fact]
        public void IODispatcherOfTheManagerCompletesItsTasksOneAtATime()
        {
            DispatcherManager manager = new DispatcherManager();
            ITaskDispatcher dispatcher = manager.GetDispatcher<ITaskDispatcher>();
            TestTask[] tasks = new TestTask[] { new TestTask(Priority.Normal, 30), new TestTask(Priority.Normal, 30), new TestTask(Priority.Normal, 30) };
            RunGauge gauge = new RunGauge(tasks);

            foreach (TestTask task in tasks)
                dispatcher.Put(task);

            Assert.Equal("IODispatcher", dispatcher.Name);
            // The manager returns null for a dispatcher type it does not hold.
            Assert.Null(manager.GetDispatcher<TestDispatcher>());
            Assert.True(gauge.WaitAllCompleted());
            // Three overlapping 30 ms tasks never run two at a time on IODispatcher.
            Assert.Equal(1, gauge.MaxRunning);
        }

        [Fact]
        public void NeverRunsMoreThanMaxParallel()
        {
            TestDispatcher dispatcher = new TestDispatcher(2);
            TestTask[] tasks = new TestTask[5];
            for (int i = 0; i < tasks.Length; i++)
                tasks[i] = new TestTask(Priority.Normal, 50);
            RunGauge gauge = new RunGauge(tasks);

            foreach (TestTask task in tasks)
                Assert.Same(task, dispatcher.Put(task));
            // Putting a task that is already held adds nothing, so Tasks still counts 5.
            dispatcher.Put(tasks[0]);

            Assert.True(gauge.WaitAllCompleted());
            // Five 50 ms tasks under a cap of two reach exactly two running at once.
            Assert.Equal(2, gauge.MaxRunning);
            Assert.Equal(5, dispatcher.Tasks.Count);
            dispatcher.Dispose();
        }

        [Fact]
        public void StartsByPriorityThenByPutOrderAfterEdit()
        {
            TestDispatcher dispatcher = new TestDispatcher(1);
            TestTask low = new TestTask(Priority.Low, 0);
            TestTask normalFirst = new TestTask(Priority.Normal, 0);
            TestTask high = new TestTask(Priority.High, 0);
            TestTask normalSecond = new TestTask(Priority.Normal, 0);
            RunGauge gauge = new RunGauge(low, normalFirst, high, normalSecond);

            // No task starts while the edit is open; the tasks start only after EndEdit and
            // CheckNewTask.
            dispatcher.BeginEdit();
            dispatcher.Put(low);
            dispatcher.Put(normalFirst);
            dispatcher.Put(high);
            dispatcher.Put(normalSecond);
            Assert.False(low.Started.WaitOne(200));
            dispatcher.EndEdit();
            dispatcher.CheckNewTask();

            Assert.True(gauge.WaitAllCompleted());
            // Higher priority starts first, and tasks of equal priority start in the order they
            // were put.
            Assert.Equal(new ITask[] { high, normalFirst, normalSecond, low }, gauge.StartOrder);
            dispatcher.Dispose();
        }

        [Fact]
        public void SuspendHoldsNewStartsUntilResume()
        {
            TestDispatcher dispatcher = new TestDispatcher(1);
            TestTask task = new TestTask(Priority.Normal, 0);

            dispatcher.Suspend();
            dispatcher.Put(task);
            Assert.False(task.Started.WaitOne(200));
            dispatcher.Resume();

            Assert.True(task.Started.WaitOne(5000));
            dispatcher.Dispose();
        }

        [Fact]
        public void RemovingARunningTaskStopsItAndStartsTheNext()
        {
            TestDispatcher dispatcher = new TestDispatcher(1);
            // Timeout.Infinite keeps this task running until its Stop releases it.
            TestTask running = new TestTask(Priority.Normal, System.Threading.Timeout.Infinite);
            TestTask next = new TestTask(Priority.Normal, 0);

            dispatcher.Put(running);
            Assert.True(running.Started.WaitOne(5000));
            dispatcher.Put(next);
            // With a cap of one, next waits as long as running holds the only slot.
            Assert.False(next.Started.WaitOne(200));
            dispatcher.Remove(running);

            Assert.True(next.Started.WaitOne(5000));
            Assert.True(running.StopCalled);
            Assert.DoesNotContain(running, dispatcher.Tasks);
            dispatcher.Dispose();
        }
    }
}
