using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Define application setting interface
	/// </summary>
	public interface ISetting
	{
		/// <summary>
		/// Test wether exist a config key
		/// </summary>
		/// <param name="key">Config key</param>
		/// <returns>True if exist</returns>
		bool ExistKey(string key);
		/// <summary>
		/// Set the config value
		/// </summary>
		/// <typeparam name="T">Config Object type</typeparam>
		/// <param name="key">Config key</param>
		/// <param name="value">Config value</param>
		void SetValue<T>(string key, T value);
		/// <summary>
		/// Get the config value
		/// </summary>
		/// <typeparam name="T">Config Object type</typeparam>
		/// <param name="key">Config key</param>
		/// <returns>When success invoke return config value, Else return null</returns>
		T GetValue<T>(string key);
		/// <summary>
		/// Remove the config value
		/// </summary>
		/// <param name="key">Config key</param>
		void RemoveKey(string key);
	}
}
