/*
 * Mutable event data for one progress report, holding a percentage, a speed and a free-text
 * message; these start at 0, 0 and null.
 */
using System;

namespace PriviZo.Framework
{
    public class TaskProgressChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 百分比
        /// Percentage
        /// </summary>
        private double percentage;
        /// <summary>
        /// 单位：KB/S
        /// </summary>
        private double speed;

        /// <summary>
        /// Null unless the sender sets it; TaskBase.SetProgress never does.
        /// </summary>
        private string message;
        /// <summary>
        /// 构造函数
        /// </summary>
        public TaskProgressChangedEventArgs()
        { 
        }
        /// <summary>
        /// 百分比
        /// </summary>
        public double Percentage
        {
            // Stored as given, with no range check; SetProgress passes the task's progress value
            // through unchanged.
            get { return percentage; }
            set { percentage = value; }
        }
        public double Speed
        {
            get { return speed; }
            set { speed = value; }
        }
        /// <summary>
        /// 自定义输出信息
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
