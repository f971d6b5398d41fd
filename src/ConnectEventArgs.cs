/*
 * Carries a connection flag with a name, version and serial; the strings have no initializers, so
 * they stay null until set.
 */
using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for ConnectEventArgs.
	/// </summary>
	public class ConnectEventArgs : EventArgs
	{
		private bool isConnect;
		private string name,version,serial;

		#region public 属性

		public bool IsConnect
		{
			get{return isConnect;}
			set{isConnect =value;}
		}

		public string Name
		{
			get{return name;}
			set{name=value;}
		}

		public string Version
		{
			get{return version;}
			set{version = value;}
		}

		public string Serial
		{
			get{return serial;}
			set{serial=value;}
		}
	    #endregion
	}
}
