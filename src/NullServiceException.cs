/*
 * Signals a missing service; the message is the service name itself, so
 * NullServiceException(typeof(ILogService)) has the message ILogService.
 */
using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for NullServiceException.
	/// </summary>
	public class NullServiceException : FrameworkException
	{
		private string serviceName;
		public string ServiceName
		{
			get{return serviceName;}
			set{serviceName=value;}
		}

		/// <summary>
		/// A null type gives an empty message instead of throwing.
		/// </summary>
		public NullServiceException(Type t):this(t==null?"":t.Name,null){}
		public NullServiceException(string serviceName):this(serviceName,null){}
		public NullServiceException(string serviceName,Exception innerException):base(serviceName,innerException)
		{
		}

		public override string ExceptionName
		{
			get{return "NullServiceException";}
		}
	}
}
