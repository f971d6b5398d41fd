/*
 * Derives directly from Exception, so unlike the FrameworkException types it has no ExceptionName
 * or Log; it keeps the service name and puts it in the message.
 */
using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// ServiceInitializeException 的摘要说明。
	/// </summary>
	public class ServiceInitializeException : Exception
	{
		private string serviceName;

		public string ServiceName
		{
			get {return serviceName;}
		}

		public ServiceInitializeException(string serviceName)
			:base(string.Format("Service({0}) initialize faild!",serviceName))
		{
			this.serviceName = serviceName;
		}

	}
}
