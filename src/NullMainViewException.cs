namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for NullMainViewException.
	/// </summary>
	public class NullMainViewException : FrameworkException
	{
		public override string ExceptionName
		{
			get{return "NullMainViewException";}
		}

		/// <summary>
		/// Fixed message with no inner exception.
		/// </summary>
		public NullMainViewException():base("MainView is null")
		{
		}

	}
}
