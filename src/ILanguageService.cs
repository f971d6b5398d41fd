using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Define the language service interface
	/// </summary>
	public interface ILanguageService : IService
	{
		/// <summary>
		/// Application object
		/// </summary>
		IApplication Application { get; }
		/// <summary>
		/// Language key's count
		/// </summary>
		int Count { get; }
		/// <summary>
		/// Current Languge name
		/// </summary>
		string CurrentLanguageName { get; }
		/// <summary>
		/// Current font name
		/// </summary>
		string CurrentFontName { get; }
		/// <summary>
		/// Current font size
		/// </summary>
		float CurrentFontSize { get; }
		/// <summary>
		/// Current language file
		/// </summary>
		string CurrentLanguageFile { get; }
		/// <summary>
		/// Get String Text
		/// </summary>
		/// <param name="key">Text key</param>
		/// <returns>Text string</returns>
		string GetString(string key);
		/// <summary>
		/// Wether key exist
		/// </summary>
		/// <param name="key">Text key</param>
		/// <returns>True if exist</returns>
		bool Contains(string key);
		/// <summary>
		/// Get the all language names
		/// </summary>
		/// <returns>Language names array</returns>
		string[] GetLanguageNames();
		/// <summary>
		/// Load default language
		/// </summary>
		/// <returns>True if loading success</returns>
		bool LoadDefaultLanguage();
		/// <summary>
		/// Load language file
		/// </summary>
		/// <param name="languageName">Language name</param>
		/// <returns>True if change language success</returns>
		bool LoadLanguage(string languageName);
		/// <summary>
		/// Changes the current language; LanguageLoading and LanguageChanged report its progress.
		/// </summary>
		bool ChangeLanguage(string languageName);
		event EventHandler LanguageLoading;
		event EventHandler LanguageChanged;
	}
}
