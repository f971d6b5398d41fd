using System.Timers;
using System.ComponentModel;

namespace PriviZo.Framework
{
	/// <summary>
	/// System Timer service 
	/// </summary>
	public interface ITimerService:IService
	{
		/// <summary>
		/// Similiar TimerInfo.SynchronizingObject 
		/// </summary>
		ISynchronizeInvoke SynchronizingObject { get; set; }
		/// <summary>
		/// Register the system timer
		/// </summary>
		/// <param name="timerInfo">Timer's info object</param>
		/// <returns>True if register success</returns>
		bool RegisterTimer(TimerInfo timerInfo);
		/// <summary>
		/// Register the system timer
		/// </summary>
		/// <param name="key">Timer's key</param>
		/// <param name="interval">Timer's intervel value</param>
		/// <param name="enabled">Timer's enabled flag</param>
		/// <param name="hander">Timer's elapsed handler</param>
		TimerInfo RegisterTimer(string key, int interval, bool enabled, ElapsedEventHandler hander);
		/// <summary>
		/// Unregister the system timer
		/// </summary>
		/// <param name="key">Timer's key</param>
		void UnRegisterTimer(string key);
		/// <summary>
		/// Unregister the system timer
		/// </summary>
		/// <param name="timerInfo">Timer's info object</param>
		void UnRegisterTimer(TimerInfo timerInfo);
	}
}
