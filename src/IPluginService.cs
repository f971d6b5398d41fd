using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Loads, initializes and unloads plugins, and reports each load and unload through the events
	/// below.
	/// </summary>
	public interface IPluginService : IService
	{
		/// <summary>
		/// Owning application object.
		/// </summary>
		IApplication Application { get; }
		/// <summary>
		/// Plugin Count
		/// </summary>
		int PluginCount { get; }
		/// <summary>
		/// Get all plugin name
		/// </summary>
		string[] GetAllPluginNames();
		/// <summary>
		/// test a plugin is exist
		/// </summary>
		bool Contains(string pluginName);
		/// <summary>
		/// test a plugin is exist
		/// </summary>
		bool Contains(IPlugin plugin);
		/// <summary>
		/// Load a plugin
		/// </summary>
		bool LoadPlugin(string pluginName);
		/// <summary>
		/// Load all plugins
		/// </summary>
		void LoadAllPlugin();
		/// <summary>
		/// Get all plugins
		/// </summary>
		IPlugin[] GetAllPlugin();
		/// <summary>
		/// Load and Initalize all plugins
		/// </summary>
		void InitAllPlugin();
		/// <summary>
		/// Unload a plugin
		/// </summary>
		void UnLoadPlugin(string pluginName);
		/// <summary>
		/// Unload all plugin
		/// </summary>
		void UnLoadAllPlugin();
        /// <summary>
        /// Returns the loaded plugin registered under this name.
        /// </summary>
        IPlugin GetPluginInstance(string pluginName);
		/// <summary>
		/// Raised after a plugin is loaded or unloaded, with PluginLoadEventArgs.
		/// </summary>
		event EventHandler<PluginLoadEventArgs> PluginLoaded;
		event EventHandler<PluginLoadEventArgs> PluginUnloaded;
	}
}
