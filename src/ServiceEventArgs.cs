using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// ServiceEventArgs 的摘要说明。
	/// </summary>
	public class ServiceEventArgs : EventArgs
	{
		/// <summary>
		/// The parameterless form means an empty name and no instance.
		/// </summary>
		public ServiceEventArgs():this(string.Empty,null)
		{ }

		private string serviccName = string.Empty;

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceEventArgs"/> class.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="instance">The instance.</param>
		public ServiceEventArgs(string name, IService instance)
		{
			// The name is stored as given; passing null overrides the empty default.
			this.serviccName = name;
			this.sInstance = instance;
		}

		/// <summary>
		/// Gets or sets the serviccName.
		/// </summary>
		public string ServiccName
		{
			get{return serviccName;}
			set{serviccName=value;}
		}

		private IService sInstance;

		/// <summary>
		/// Gets or sets the sInstance.
		/// </summary>
		public IService Instance
		{
			get{return sInstance;}
			set{sInstance = value;}
		}
	}
}
