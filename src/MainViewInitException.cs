/*
 * Exception with a fixed message for a failed main view init; its ExceptionName heads each Logger
 * entry.
 */
namespace PriviZo.Framework
{
	/// <summary>
	/// MainViewInitException 的摘要说明。
	/// </summary>
	public class MainViewInitException : FrameworkException
	{
		public override string ExceptionName
		{
			get{return "MainViewInitException";}
		}

		public MainViewInitException():base("Application GUI init faild")
		{
		}

	}
}
