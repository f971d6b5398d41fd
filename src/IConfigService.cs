/*
 * Declares a configuration service contract: beside the owning application and main config file,
 * it reads and writes string settings grouped by device, language, attached sections, skin,
 * plugins and resources, many of them looked up by a device name.
 */
namespace PriviZo.Framework
{
	/// <summary>
	/// Define the IConfigService
	/// </summary>
	public interface IConfigService : IService
	{
		IApplication Application { get; }
		string MainConfigFile { get; }

		string GetPrivatePath();
		void SetPrivatePath(string value);

		string[] GetSupportDevices();
		/// <summary>
		/// From here on, members that work on one device take the device name as their first
		/// argument.
		/// </summary>
		string GetDevicePath(string deviceName);
		string[] GetDeviceConfigs(string deviceName);
		string GetDeviceCurrentConfig(string deviceName);
		void SetDeviceCurrentConfig(string deviceName, string value);
		string GetDeviceConfigPath(string deviceName, string configName);
		string GetDeviceValue(string deviceName, string key);
		void SetDeviceValue(string deviceName, string key, string value);

		string[] GetSupportLanguage();
		string GetDefaultLanguage();
		string GetCurrentLangugage();
		void SetCurrentLangugage(string langName);
		string GetLanguagePack(string langName);

		/// <summary>
		/// Each attach-section member has a global overload keyed only by key and a device-scoped
		/// overload that takes a device name first.
		/// </summary>
		string[] GetAttachSections();
		string GetAttachSectionValue(string key);
		void SetAttachSectionValue(string key, string value);
		string[] GetAttachSections(string deviceName);
		string GetAttachSectionValue(string deviceName, string key);
		void SetAttachSectionValue(string deviceName, string key, string value);
		bool RemoveAttachSection(string key);
		bool RemoveAttachSection(string deviceName, string key);

		string GetCurrentSkinPath(string deviceName);

		string[] GetPlugins(string deviceName);

		string GetPluginPath(string deviceName, string pluginName);

		string[] GetPluginEntryPoints(string deviceName, string pluginName);

		/// <summary>
		/// Plugin entry values are addressed by four strings: device, plugin, entry point and key.
		/// </summary>
		string GetPluginEntryValue(string deviceName, string pluginName, string entrypoint, string key);

		string GetResource(string deviceName, string key);
		void SetResource(string deviceName,string key, string value);
	}
}
