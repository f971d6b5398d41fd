/*
 * Checks that an exception's Log writes a file into Logger.Instance.LogFolder naming the exception
 * and its inner message, but only while logging is enabled. Logger.Instance is shared, so Dispose
 * turns logging off again and removes the folder after each test.
 */
using System;
using System.IO;
using Xunit;

namespace PriviZo.Framework.Tests
{
    public class LoggerTests : IDisposable
    {
        /// <summary>
        /// A fresh folder name for each test instance keeps runs from seeing each other's files.
        /// </summary>
        private string folder = Path.Combine(Path.GetTempPath(), "FrameworkLog" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Logger.Instance.Enable = false;
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        [Fact]
        public void LogWritesNameAndInnerMessageWhenEnabled()
        {
            Logger.Instance.LogFolder = folder;
            Logger.Instance.Enable = true;

            new ApplicationInitException(new IOException("disk is gone")).Log();

            string[] files = Directory.GetFiles(folder);
            Assert.Single(files);
            string text = File.ReadAllText(files[0]);
            Assert.Contains("ApplicationInitException", text);
            Assert.Contains("disk is gone", text);
        }

        [Fact]
        public void LogWritesNothingWhileDisabled()
        {
            Logger.Instance.LogFolder = folder;
            Logger.Instance.Enable = false;

            new ApplicationInitException(new IOException("disk is gone")).Log();

            // While logging is disabled, not even the folder is created.
            Assert.False(Directory.Exists(folder));
        }
    }
}
