using System;
using System.Drawing;

namespace PriviZo.Framework
{
	/// <summary>
	/// define resource service interface
	/// </summary>
	public interface IResource
	{
		/// <summary>
		/// Get object resource
		/// </summary>
		/// <param name="key">Resource name</param>
		/// <returns>Object</returns>
		object GetResource(string key);
		/// <summary>
		/// Get object resource
		/// </summary>
		/// <typeparam name="T">resource object type</typeparam>
		/// <param name="key">Resource name</param> 
		/// <returns>When exist, Return Specify type object, Else return null</returns>
		T GetResource<T>(string key);
		/// <summary>
		/// Get default work area
		/// </summary>
		/// <returns>default work area</returns>
		Rectangle GetDefaultWorkArea();
		/// <summary>
		/// Get work area
		/// </summary>
		/// <param name="key">Resource name</param>
		/// <returns>Specify resource work area</returns>
		Rectangle GetWorkArea(string key);
		/// <summary>
		/// Get default work area splite text
		/// </summary>
		/// <returns>Default work area splite text</returns>
		string GetDefaultSplit();
		/// <summary>
		/// Get work area splite text
		/// </summary>
		/// <param name="key">Resource name</param>
		/// <returns>Specify resoure work area splite text</returns>
		string GetSplite(string key);
		/// <summary>
		/// Get default form size
		/// </summary>
		/// <returns>Default main form size</returns>
		Size GetDefaultFormSize();
		/// <summary>
		/// Get form size
		/// </summary>
		/// <param name="key">Resoruce name</param>
		/// <returns>Specify resource form size</returns>
		Size GetFormSize(string key);
		/// <summary>
		/// Returns the icon resource with this key.
		/// </summary>
		Icon GetIcon(string key);
	}
}
