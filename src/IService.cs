using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Define the service interface
	/// </summary>
	public interface IService
	{
		/// <summary>
		/// The application that owns this service.
		/// </summary>
		IApplication Application { get; }
		/// <summary>
		/// Service name
		/// </summary>
		string ServiceName { get; }
		/// <summary>
		/// Wether this service is enabled
		/// </summary>
		bool IsEnabled { get; }
		/// <summary>
		/// Raised after this service is initialized and after it is terminated.
		/// </summary>
		event EventHandler<ServiceEventArgs> ServiceInitialized;
		event EventHandler<ServiceEventArgs> ServiceTerminated;
	}
}
