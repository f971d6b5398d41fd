using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// TimerInfo 的摘要说明。
	/// </summary>
	public class TimerInfo
	{
		#region 字段
		private string key = string.Empty;
		private bool enabled = true;
		/// <summary>
		/// Interval defaults to 500; its unit is not fixed here.
		/// </summary>
		private int interval = 500;
		private bool isRunning;
		/// <summary>
		/// Defaults to the time of construction until a tick updates it.
		/// </summary>
		private System.DateTime lastTickTime = DateTime.Now;
		private System.Timers.ElapsedEventHandler tickHandler;
		#endregion

		#region 方法
		/// <summary>
		/// Replaces any handler bound earlier; only one handler is held.
		/// </summary>
		public void BindHandler(System.Timers.ElapsedEventHandler hander)
		{
			tickHandler = hander;
		}
		#endregion

		#region 属性
		public string Key
		{
			// The key is read-only and set only through the constructors.
			get{return key;}
		}

		public bool Enabled
		{
			get{return enabled;}
			set{enabled = value;}
		}

		public int Interval
		{
			get{return interval;}
			set{interval = value;}
		}

		public DateTime LastTickTime
		{
			get{return lastTickTime;}
			set{lastTickTime = value;}
		}
		#endregion


		#region 构造函数
		/// <summary>
		/// Initializes a new instance of the <see cref="TimerInfo"/> class.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="enbalad">if set to <c>true</c> [enbalad].</param>
		/// <param name="interval">The interval.</param>
		public TimerInfo(string key,bool enbalad,int interval)
		{
			this.key = key;
			enabled = enbalad;
			this.interval = interval;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TimerInfo"/> class.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="enbalad">if set to <c>true</c> [enbalad].</param>
		/// <param name="interval">The interval.</param>
		/// <param name="hander">The hander.</param>
		public TimerInfo(string key,bool enbalad,int interval,System.Timers.ElapsedEventHandler hander):
			this(key,enbalad,interval)
		{
			// Same as calling the three-argument form and then BindHandler.
			tickHandler = hander;
		}
		#endregion
	}
}
