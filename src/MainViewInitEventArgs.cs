using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for MainViewInitEventArgs.
	/// </summary>
	public class MainViewInitEventArgs : EventArgs
	{
		/// <summary>
		/// Defaults to empty, so the parameterless form yields an empty Message rather than null.
		/// </summary>
		private string msg = string.Empty;
		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MainViewInitEventArgs"/> class.
		/// </summary>
		public MainViewInitEventArgs()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MainViewInitEventArgs"/> class.
		/// </summary>
		/// <param name="msg">Message.</param>
		public MainViewInitEventArgs(string msg)
		{
			this.msg = msg;
		}
		#endregion

		/// <summary>
		/// Gets or sets the message.
		/// </summary>
		/// <value>Message.</value>
		public string Message
		{
			get{return msg;}
			set{msg = value;}
		}
	}
}
