using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Define the entry object
	/// </summary>
	public interface IPluginEntry
	{
		/// <summary>
		/// Entry name
		/// </summary>
		string EntryName {get;}
		/// <summary>
		/// Display text
		/// </summary>
		string EntryText { get; set; }
		/// <summary>
		/// Description
		/// </summary>
		string Description { get; set; }
		/// <summary>
		/// Is display
		/// </summary>
		bool Visible { get; set; }
		/// <summary>
		/// Is Enable
		/// </summary>
		bool Enabled { get; set; }
		/// <summary>
		/// Handler key
		/// </summary>
		string HandlerKey { get; }
		/// <summary>
		/// Handler
		/// </summary>
		EventHandler Handler { get; set; }
	}
}
