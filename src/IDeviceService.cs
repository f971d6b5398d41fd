using System;
using System.Drawing;

namespace PriviZo.Framework
{
	/// <summary>
	/// Define the device service interface
	/// </summary>
	public interface IDeviceService : IService
	{
		/// <summary>
		/// application object
		/// </summary>
		IApplication Application { get; }
		/// <summary>
		/// Current device information
		/// </summary>
		IDeviceInfo CurrentDevice { get; }
		/// <summary>
		/// Get supported device types
		/// </summary>
		string[] GetSupportDeviceTypes();
		/// <summary>
		/// Initalize all support device
		/// </summary>
		void InitAllDevices();
		/// <summary>
		/// Get a device instance
		/// </summary>
		IDeviceInfo GetDeviceInstance(string deviceType);
		/// <summary>
		/// Active a device
		/// </summary>
		void ActivatedDevice(IDeviceInfo device);
		/// <summary>
		/// Event occur when some deivce be activated
		/// </summary>
		event EventHandler DeviceActivated;
	}

	/// <summary>
	/// Information about one device; it is disposable, so whoever owns an instance releases it when
	/// finished.
	/// </summary>
	public interface IDeviceInfo : IDisposable
	{
		/// <summary>
		/// Device display name
		/// </summary>
		string DeviceName { get; }
		/// <summary>
		/// Device type string
		/// </summary>
		string DeviceType { get; }
		/// <summary>
		/// Device connection mode
		/// </summary>
		string ConnectMode { get; }
		/// <summary>
		/// Is device connected
		/// </summary>
		bool IsConnected { get; }
		/// <summary>
		/// Device Serial number
		/// </summary>
		string Serial { get; }
		/// <summary>
		/// Device version number
		/// </summary>
		string Version { get; }
		/// <summary>
		/// Device culture info
		/// </summary>
		string CultureInfo { get; }
		/// <summary>
		/// Device IMEI number
		/// </summary>
		string IMEI { get; }
		/// <summary>
		/// Device IMSI number
		/// </summary>
		string IMSI { get; }
		/// <summary>
		/// Device screen size
		/// </summary>
		Size ScreenSize { get; }
		/// <summary>
		/// Event occur when Device connected
		/// </summary>
		event EventHandler Connect;
		/// <summary>
		/// Initalize the device
		/// </summary>
		bool Initalize();
		/// <summary>
		/// Get device status
		/// </summary>
		string GetStatus(string key);
	}
}
