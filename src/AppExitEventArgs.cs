using System.ComponentModel;

namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for AppExitEventArgs.
	/// </summary>
	public class AppExitEventArgs : CancelEventArgs
	{
		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		/// <value>The reason.</value>
		public string Reason
		{
			get{return reason;}
			set{reason = value;}
		}

		#region 字段

		private string reason = string.Empty;

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AppExitEventArgs"/> class.
		/// </summary>
		public AppExitEventArgs()
		{
		}
		#endregion
	}
}
