/*
 * Exception with a fixed message for a failed language pack load; Logger writes its ExceptionName
 * at the start of an entry.
 */
namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for LoadLanguagePackException.
	/// </summary>
	public class LoadLanguagePackException : FrameworkException
	{
		public override string ExceptionName
		{
			get{return "LoadLanguagePackException";}
		}

		public LoadLanguagePackException():base("Load language pack Error")
		{}
	}
}
