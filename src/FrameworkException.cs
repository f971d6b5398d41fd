using System;
using System.Runtime.Serialization;

namespace PriviZo.Framework
{
	/// <summary>
	/// Summary description for FrameworkException.
	/// </summary>
	public abstract class FrameworkException : System.ApplicationException
	{
		/// <summary>
		/// Each subclass returns a fixed name string here, equal to its own class name.
		/// </summary>
		public abstract string ExceptionName
		{
			get;
		}

		/*Constructors*/
		public FrameworkException():base()
		{
		}
		public FrameworkException(string message):base(message)
		{
		}
		public FrameworkException(string message, Exception innerException):base(message,innerException)
		{
		}
		/// <summary>
		/// Initializes a new instance of the System.Exception class that requires serialization.
		/// </summary>
		/// <param name="info">Requires serialization.</param>
		/// <param name="context">Requires serialization.</param>
		public FrameworkException(SerializationInfo info,StreamingContext context):base(info,context)
		{
		}

		/// <summary>
		/// Hands this exception to the shared Logger instance.
		/// </summary>
		public void Log()
		{
			Logger.Instance.Log(this);
		}
	}
}
