/*
 * Exception with a fixed message for a main view of the wrong type; its ExceptionName heads each
 * Logger entry.
 */
using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for MainViewTypeErrorException.
	/// </summary>
	public class MainViewTypeErrorException : FrameworkException
	{
		public override string ExceptionName
		{
			get{return "MainViewTypeErrorException";}
		}

		public MainViewTypeErrorException():base("MainView Type Error")
		{
		}
	}
}
