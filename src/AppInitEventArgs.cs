using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for AppInitEventArgs.
	/// </summary>
	public class AppInitEventArgs : EventArgs
	{
		/// <summary>
		/// Starts as failure with no exception; handlers must set Success explicitly.
		/// </summary>
		private bool success = false;
		/// <summary>
		/// Holds the exception that stopped start-up, if any.
		/// </summary>
		private Exception initException=null;
		#region 属性

		/// <summary>
		/// Gets or sets the success.
		/// </summary>
		/// <value>The success.</value>
		public bool Success
		{
			get{return success;}
			set{success = value;}
		}

		/// <summary>
		/// Gets or sets the init exception.
		/// </summary>
		/// <value>The init exception.</value>
		public Exception InitException
		{
			get{return initException;}
			set{initException = value;}
		}

		#endregion


		#region 构造函数

		/// <summary>
		/// Initializes a new instance of the <see cref="AppInitEventArgs"/> class.
		/// </summary>
		public AppInitEventArgs()
		{
		}
		#endregion
	}
}
