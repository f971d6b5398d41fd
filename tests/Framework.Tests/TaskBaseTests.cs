/*
 * Checks the events TaskBase raises for a TestTask run directly on the test thread. It also checks
 * that DoCommand accepts only the commands listed in Commands. Handlers store each event's
 * arguments in fields, which the asserts then read.
 */
using System.Collections.Generic;
using Xunit;

namespace PriviZo.Framework.Tests
{
    public class TaskBaseTests
    {
        private List<TaskStateChangedEventArgs> statusChanges = new List<TaskStateChangedEventArgs>();
        private List<CommandEventArgs> commandsDone = new List<CommandEventArgs>();
        /// <summary>
        /// Starts at -1 so that a ProgressChanged event that never fires shows up in the assert.
        /// </summary>
        private double percentage = -1;

        [Fact]
        public void RunReportsStatusAndProgressThroughEvents()
        {
            TestTask task = new TestTask(Priority.High, 0);
            task.StatusChanged += new System.EventHandler<TaskStateChangedEventArgs>(task_StatusChanged);
            task.ProgressChanged += new System.EventHandler<TaskProgressChangedEventArgs>(task_ProgressChanged);

            task.Run();

            // Exactly two changes are expected: Wait to Running, then Running to Completed.
            Assert.Equal(2, statusChanges.Count);
            Assert.Equal(TaskStatus.Wait, statusChanges[0].OldStatus);
            Assert.Equal(TaskStatus.Running, statusChanges[0].CurrentStatus);
            Assert.Equal(TaskStatus.Running, statusChanges[1].OldStatus);
            Assert.Equal(TaskStatus.Completed, statusChanges[1].CurrentStatus);
            Assert.Equal(TaskStatus.Completed, task.Status);
            Assert.Equal(100, percentage);
            Assert.Equal(100, task.Progress);
            Assert.Equal(Priority.High, task.Priority);
        }

        [Fact]
        public void DoCommandRaisesCommandDoingOnlyForListedCommands()
        {
            TestTask task = new TestTask(Priority.Normal, 0, "open");
            task.CommandDoing += new System.EventHandler<CommandEventArgs>(task_CommandDoing);

            // A listed command returns true and passes its arguments on as CommandArgs.
            Assert.True(task.DoCommand("open", 7));
            Assert.False(task.DoCommand("close"));
            // A task whose Commands is null accepts no command.
            Assert.False(new TestTask(Priority.Normal, 0, null).DoCommand("open"));

            // Only the accepted call raised CommandDoing; the rejected "close" raised nothing.
            Assert.Single(commandsDone);
            Assert.Equal("open", commandsDone[0].Command);
            Assert.Equal(new object[] { 7 }, commandsDone[0].CommandArgs);
        }

        private void task_StatusChanged(object sender, TaskStateChangedEventArgs e)
        {
            statusChanges.Add(e);
        }

        private void task_ProgressChanged(object sender, TaskProgressChangedEventArgs e)
        {
            percentage = e.Percentage;
        }

        private void task_CommandDoing(object sender, CommandEventArgs e)
        {
            commandsDone.Add(e);
        }
    }
}
