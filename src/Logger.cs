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
	}
}
