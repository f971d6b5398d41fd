/*
 * Wraps the exception that stopped application start-up behind a fixed message, so Logger records
 * its type and message.
 */
using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// ApplicationInitException 的摘要说明。
	/// </summary>
	public class ApplicationInitException : FrameworkException
	{
		public override string ExceptionName
		{
			get{return "ApplicationInitException";}
		}

		public ApplicationInitException(Exception innerException):base("Application init faild",innerException)
		{
		}

	}
}
