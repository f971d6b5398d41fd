using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for ShellCommandArgs.
	/// </summary>
	public class ShellCommandArgs : EventArgs
	{
		private string[] args;

		/// <summary>
		/// The array is stored as given, not copied, and may be null.
		/// </summary>
		public ShellCommandArgs(string[] args)
		{
			this.args = args;
		}

		public string[] Args
		{
			get{return args;}
		}
	}
}
