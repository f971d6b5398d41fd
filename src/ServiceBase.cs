using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for ServiceBase.
	/// </summary>
	public abstract class ServiceBase : IService
	{
		/// <summary>
		/// Gets the application.
		/// </summary>
		public IApplication Application
		{
			get{return application;}
		}

		/// <summary>
		/// 获得当前服务的名称
		/// </summary>
		public string ServiceName
		{
			get{return name;}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is enabled.
		/// </summary>
		public bool IsEnabled
		{
			get{return enabled;}
		}

		public event EventHandler<ServiceEventArgs> ServiceInitialized;
		public event EventHandler<ServiceEventArgs> ServiceTerminated;

		protected string name;
		protected IApplication application;
		/// <summary>
		/// Stays false unless a subclass sets it; the constructor does not touch it.
		/// </summary>
		protected bool enabled;

		/// <summary>
		/// The name is stored as given and becomes ServiceName.
		/// </summary>
		public ServiceBase(string name,IApplication instance)
		{
			this.name = name;
			this.application = instance;
		}

		/// <summary>
		/// Subclasses return true when initialization succeeds.
		/// </summary>
		protected abstract bool ServiceInit();

		protected abstract void ServiceTerm();
	}
}
