/*
 * Event data that carries only the text of a detected command, set once in the constructor and
 * read through Command.
 */
using System;

namespace PriviZo.Framework
{
    public class CommandDetectedEventArgs:EventArgs
    {
        private string command;

        public CommandDetectedEventArgs(string command)
        {
            this.command = command;
        }

        public string Command
        {
            get { return command; }
        }
    }
}
