/*
 * Event data for a command and its arguments; TaskBase.DoCommand builds one and passes it to
 * CommandDoing handlers.
 */
using System;

namespace PriviZo.Framework
{
    public class CommandEventArgs : System.EventArgs
    {
        private string command;
        private object[] mCommandArgs;

        public CommandEventArgs(string command, params object[] commandArgs)
        {
            this.command = command;
            // The params array is kept as given; a call with no extra arguments gives an empty
            // array.
            mCommandArgs = commandArgs;
        }

        public string Command
        {
            get { return command; }
        }

        public object[] CommandArgs
        {
            get { return mCommandArgs; }
        }
    }
}
