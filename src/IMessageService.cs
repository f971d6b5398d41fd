using System;
using System.Collections.Generic;

namespace PriviZo.Framework
{
	/// <summary>
	/// Define the messages service interface
	/// </summary>
	public interface IMessageService : IService
	{		
		/// <summary>
		/// Messages count
		/// </summary>
		int MsgCount { get; }
		/// <summary>
		/// Can run in async mode messages count
		/// </summary>
		int AsyncMsgCount { get; }
		/// <summary>
		/// Get the messages name
		/// </summary>
		List<string> GetMessageList();
		/// <summary> 
		/// Get all the can run in async mode Message
		/// </summary>
		/// <returns>The messages name</returns>
		List<string> GetAsyncMessageList();
		/// <summary> 
		/// Wether specify message Can Run Async
		/// </summary>
		/// <param name="msgID">Message Name</param>
		/// <returns>True if can be running in async mode</returns>
		bool IsAsyncMessage(string msgID);
		
		/// <summary>
		/// Wether specify message exist
		/// </summary>
		/// <param name="msgID">Message Name</param>
		/// <returns>True if exist</returns>
		bool Exist(string msgID);
		/// <summary>
		/// Register the message
		/// </summary>
		/// <param name="msgID">Message Name</param>
		/// <param name="handler">Message handler</param>
		/// <returns>True if register success</returns>
		bool RegisterMessage(string msgID, Delegate handler);
		/// <summary>
		/// Register the message
		/// </summary>
		/// <param name="msgID">Message Name</param>
		/// <param name="supportAsyncInvoke">Wether this message can be running on async mode</param>
		/// <param name="handler">Message handler</param>
		/// <returns>TRUE if register success</returns>
		bool RegisterMessage(string msgID, bool supportAsyncInvoke, Delegate handler);
		/// <summary>
		/// UnRegister the message
		/// </summary>
		/// <param name="msgID">Message Name</param>
		void UnRegisterMessage(string msgID);

		/// <summary>
		/// Send Mesage in sync mode
		/// </summary>
		/// <param name="msgID">Message Name</param>
		/// <param name="args">Message args</param>
		/// <returns>The result in sync mode</returns>
		object SendMessage(string msgID, params Object[] args);
		/// <summary>
		/// Send Message in async mode
		/// </summary>
		/// <param name="msgID">Message Name</param>
		/// <param name="callback">Async callback</param>
		/// <param name="args">Message args</param>
		void SendMessageAsync(string msgID, AsyncCallback callback, params Object[] args);

		/// <summary>
		/// Returns the last exception recorded for this message.
		/// </summary>
		Exception GetLastException(string msgID);
	}
}
