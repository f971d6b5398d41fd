using System;
using System.IO;
using System.Text;

namespace PriviZo.Framework
{
	/// <summary>
	/// Logger 的摘要说明。
	/// </summary>
	public class Logger
	{
		/// <summary>
		/// Created once when the class initializes; the private constructor keeps this the only
		/// instance.
		/// </summary>
		private readonly static Logger instance = new Logger();
		/// <summary>
		/// Logging starts switched off until Enable is set.
		/// </summary>
		private bool enable = false;
		private string logfolder = string.Empty;
		/// <summary>
		/// Held while an entry is written, so entries from two threads never mix.
		/// </summary>
		private readonly object syncObj = new object();

		public static Logger Instance
		{
			get{return instance;}
		}

		public bool Enable
		{
			get{return enable;}
			set{enable = value;}
		}

		public string LogFolder
		{
			get{return logfolder;}
			set{logfolder = value;}
		}

		private Logger()
		{
		}

		/// <summary>
		/// While Enable is true, appends one entry for the exception to the day's file in LogFolder:
		/// the time, the ExceptionName, the Message and the inner exception's type and message.
		/// </summary>
		public void Log(FrameworkException exception)
		{
			if(!enable)
				return;
			StringBuilder entry = new StringBuilder();
			entry.AppendFormat("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}", DateTime.Now, exception.ExceptionName, exception.Message);
			entry.AppendLine();
			if(exception.InnerException!=null)
			{
				entry.AppendFormat("\tInner {0}: {1}", exception.InnerException.GetType().FullName, exception.InnerException.Message);
				entry.AppendLine();
			}
			lock(syncObj)
			{
				if(logfolder.Length>0)
					Directory.CreateDirectory(logfolder);
				string path = Path.Combine(logfolder, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
				File.AppendAllText(path, entry.ToString());
			}
		}
	}
}
