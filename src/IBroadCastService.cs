using System;

namespace PriviZo.Framework
{
	/// <summary>
	/// Defien BroadCast interface
	/// </summary>
	public interface IBroadCastService : IService
	{
		/// <summary>
		/// Get broadcasts count
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Wether exist specify broadcast
		/// </summary>
		/// <param name="broadCastName">BroadCast name</param>
		/// <returns>True if exist</returns>
		bool Exist(string broadCastName);

		/// <summary>
		/// Register one BroadCast to service
		/// </summary>
		/// <param name="broadCastName">BroadCast name</param>
		/// <returns>True if register success</returns>
		bool RegisterBroadCast(string broadCastName);

		/// <summary>
		/// UnRegister spefiy BroadCast
		/// </summary>
		/// <param name="broadCastName">BroadCast name</param>
		/// <returns>True if unregister successful</returns>
		bool UnRegisterBroadCast(string broadCastName);

		/// <summary>
		/// Register BroadCast Handler
		/// </summary>
		/// <param name="broadCastName">BroadCast name</param>
		/// <param name="token">The object token to identify the handler</param>
		/// <param name="handler">BroadCast handler, owner must save the handler</param>
		/// <returns>True if register success</returns>
		bool AddHandler(string broadCastName, object token, Delegate handler);

		/// <summary>
		/// Register broadcast handler
		/// </summary>
		/// <param name="broadCastName">BroadCast name</param>
		/// <param name="token">Object token to identify handler</param>
		/// <param name="handler">BroadCast handler</param>
		/// <param name="isAsyncInvoke">Wether invoke handler in async mode</param>
		/// <param name="callback">When isAsyncInvoke is true, </param>
		/// <returns>True if register success</returns>
		bool AddHandler(string broadCastName, object token, Delegate handler, bool isAsyncInvoke, AsyncCallback callback);

		/// <summary>
		/// Remove BroadCast handler
		/// </summary>
		/// <param name="broadCastName">BroadCast name</param>
		/// <param name="token">The whose handler object to remove</param>
		/// <returns>True if remove success</returns>
		bool RemoveHandler(string broadCastName, object token);

		/// <summary>
		/// Get BroadCast handlers count
		/// </summary>
		int GetHandlerCount(string broadCastName);

		/// <summary>
		/// Clear BroadCast handlers
		/// </summary>
		/// <param name="broadCastName">BroadCast name</param>
		void ClearHandler(string broadCastName);

		/// <summary>
		/// Send BroadCast
		/// </summary>
		/// <param name="broadCastName">BroadCast name</param>
		/// <returns>True if send success</returns>
		bool BroadCast(string broadCastName, params object[] args);

		/// <summary>
		/// Send BroadCast in async mode
		/// </summary>
		/// <param name="broadCastName">BroadCast name</param>
		/// <returns>True if send success</returns>
		bool BroadCastAsync(string broadCastName, params object[] args);

		/// <summary>
		/// Returns the exception raised by the handler that was registered under this token for
		/// this broadcast.
		/// </summary>
		Exception GetInvokeException(string broadCastName, object token);
	}
}
