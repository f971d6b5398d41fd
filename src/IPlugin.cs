using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Define the Plugin interface
	/// </summary>
	public interface IPlugin
	{
		/// <summary>
		/// Plugin' Loading event
		/// </summary>
		event EventHandler Loading;
		/// <summary>
		/// Plugin's unLoaded event
		/// </summary>
		event EventHandler UnLoading;

		/// <summary>
		/// Application object
		/// </summary>
		IApplication Application { get; }

		/// <summary>
		/// Plugin name
		/// </summary>
		string Name { get; }
		/// <summary>
		/// PLugin text
		/// </summary>
		string Text { get; }
		/// <summary>
		/// Plugin User manual
		/// </summary>
		string Description { get; }

		/// <summary>
		/// Load the plugin file
		/// </summary>
		void Load();
		/// <summary>
		/// unLoad the plugin file
		/// </summary>
		void UnLoad();
		
		/// <summary>
		/// Plugin Initalize
		/// </summary>
		bool InitPlugin();
	}
}
