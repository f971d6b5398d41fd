/*
 * Exception with a fixed message for a failed main view creation; its ExceptionName heads the
 * entry Logger writes.
 */
namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for MainViewCreateException.
	/// </summary>
	public class MainViewCreateException : FrameworkException
	{
		public override string ExceptionName
		{
			get{return "MainViewCreateException";}
		}

		public MainViewCreateException():base("Application GUI create faild")
		{
		}
	}
}
