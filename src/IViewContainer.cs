/*
 * Declares a view container that exposes a context menu strip and container names, mounts and
 * unmounts plugins, looks up or removes their entries by name, and shows status text.
 */
namespace PriviZo.Framework
{
	/// <summary>
	/// Define the ViewContainer interface
	/// </summary>
	public interface IViewContainer
	{
		System.Windows.Forms.ContextMenuStrip MainMenu { get; }
		string[] Containers { get; }
		bool Mount(IPlugin plugin);
		bool Unmount(IPlugin plugin);
		IPluginEntry[] GetPluginEntrys(string pluginName);
		IPluginEntry GetPluginEntry(string pluginName, string entryName);
		void RemovePluginEntry(string pluginName);
		bool RemovePluginEntry(string pluginName, string entryName);
		void SetStatusText(string statusText);
	}
}
