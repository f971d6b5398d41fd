/*
 * Describes a plugin load or unload, copying the plugin's name, text and description when it is
 * built so they outlast the plugin.
 */
using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for PluginLoadEventArgs.
	/// </summary>
	public class PluginLoadEventArgs : EventArgs
	{
		private IPlugin instance;
		private string name = string.Empty;
		private string text = string.Empty;
		private string description = string.Empty;
		private bool isUnloaded=false;

		public string Name
		{
			get{return name;}
		}

		public string Text
		{
			get{return text;}
		}

		public string Description
		{
			get{return description;}
		}

		public IPlugin Instance
		{
			get{return instance;}
		}

		public bool IsUnloaded
		{
			get{return isUnloaded;}
		}

		public PluginLoadEventArgs(IPlugin instance):this(instance,false)
		{
		}

		public PluginLoadEventArgs(IPlugin instance,bool isUnloaded)
		{
			if(instance!=null)
			{
				this.name = instance.Name;
				this.text = instance.Text;
				this.description = instance.Description;
			}

			// On unload the instance is not kept, so Instance is null while the copied strings
			// stay; a null instance leaves all three strings empty.
			if(!isUnloaded)
			{
				this.instance = instance;
			}

			this.isUnloaded = isUnloaded;

		}
	}
}
