using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriviZo.Framework
{
	/// <summary>
	/// Define the application's interface
	/// </summary>
	public interface IApplication
	{
		/// <summary>
		/// Application's Name
		/// </summary>
		string ApplicationName { get; }
		/// <summary>
		/// Application's Version, in format Major.Minor.DevType[deviceType].BuildNumber.Branch
		/// </summary>
		string ApplicationVersion { get; }
		/// <summary>
		/// Application's Root folder
		/// </summary>
		string ApplicationRoot { get; }
		/// <summary>
		/// Application's Temp folder
		/// </summary>
		string ApplicationTemp { get; }
		/// <summary>
		/// Application's Data folder
		/// </summary>
		string ApplicationData { get; }

		/// <summary>
		/// The event that occured when application object created
		/// </summary>
		event EventHandler Created;
		/// <summary>
		/// The event that occured before application Initalize
		/// </summary>
		event EventHandler<AppInitEventArgs> BeginInit;
		/// <summary>
		/// The event that occured after application Initalize
		/// </summary>
		event EventHandler<AppInitEventArgs> EndInit;
		/// <summary>
		/// The event that occured after application's MainView created
		/// </summary>
		event EventHandler MainViewCreated;
		/// <summary>
		/// The event that occured before application's MainView Initalize
		/// </summary>
		event EventHandler BeginInitView;
		/// <summary>
		/// The event that occured after application's MainView Initalize
		/// </summary>
		event EventHandler EndInitView;
		/// <summary>
		/// The event that occured before application exit
		/// </summary>
		event EventHandler<AppExitEventArgs> BeginExit;
		/// <summary>
		/// The event that occured after application exit
		/// </summary>
		event EventHandler<AppExitEventArgs> EndExit;
		/// <summary>
		/// The event that occured when application received Shell commands
		/// </summary>
		event EventHandler<ShellCommandArgs> AppShellCommand;
		/// <summary>
		/// The event that occured after application Terminated
		/// </summary>
		event EventHandler Terminated;

		/// <summary>
		/// Wether application is iniatlized
		/// </summary>
		bool IsInitalized { get; }
		/// <summary>
		/// Wether application's MainView is created
		/// </summary>
		bool IsMainViewCreated { get;}
		/// <summary>
		/// Wether application's MainView Iniaized
		/// </summary>
		bool IsMainViewInitalized { get; }
		/// <summary>
		/// Wether application exit
		/// </summary>
		bool IsTerminated { get;}

		//Application's method
		/// <summary>
		/// Application Initalize method
		/// </summary>
		/// <returns>Wether initalized success</returns>
		bool ApplicationInit();
		/// <summary>
		/// Application's Exit method
		/// </summary>
		void ApplicationExit();
		/// <summary>
		/// Ends the application; IsTerminated reports it and the Terminated event signals it.
		/// </summary>
		void Terminate();
		/// <summary>
		/// Receives shell command arguments; the AppShellCommand event carries them as
		/// ShellCommandArgs.
		/// </summary>
		void ShellCommand(string[] args);

		/// <summary>
		/// Raised while the MainView initializes, with MainViewInitEventArgs; IsMainViewInitalized
		/// reports the resulting state.
		/// </summary>
		event EventHandler<MainViewInitEventArgs> MainViewInitalize;
		event EventHandler MainViewLoad;
		event EventHandler MainViewShown;
		event EventHandler MainViewActivated;
		event EventHandler MainViewDeactivate;
		event FormClosingEventHandler MainViewClosing;
		event FormClosedEventHandler MainViewClosed;

		/// <summary>
		/// The main view container that plugins mount into and whose menu and status text they use.
		/// </summary>
		IViewContainer MainView { get; }
		/// <summary>
		/// Object used to marshal calls onto the thread that owns the main view; the Invoke members
		/// below follow the ISynchronizeInvoke pattern.
		/// </summary>
		ISynchronizeInvoke SyncObject { get; }
		/// <summary>
		/// True when the caller must go through Invoke or BeginInvoke to reach the main view's
		/// thread.
		/// </summary>
		bool InvokeRequired { get; }
		Object Invoke(Delegate method);
		Object Invoke(Delegate method, params object[] args);
		IAsyncResult BeginInvoke(Delegate method);
		IAsyncResult BeginInvoke(Delegate method, params object[] args);
		/// <summary>
		/// Completes a call started by BeginInvoke and returns its result.
		/// </summary>
		object EndInvoke(IAsyncResult asyncResult);

		/// <summary>
		/// Displays the main view.
		/// </summary>
		void ShowMainView();

		/// <summary>
		/// ServiceAdded and ServiceRemoved report changes to the registered services as
		/// ServiceEventArgs.
		/// </summary>
		event EventHandler<ServiceEventArgs> ServiceAdded;
		event EventHandler<ServiceEventArgs> ServiceRemoved;

		/// <summary>
		/// Application settings read and written by key through ISetting.
		/// </summary>
		ISetting Setting { get; }

		/// <summary>
		/// Registers a service through its creator; the result reports whether registration
		/// succeeded.
		/// </summary>
		bool RegisteService<T>(IServiceCreator<T> creator)
			where T : IService;
		/// <summary>
		/// Removes the service registered for T; the result reports whether removal succeeded.
		/// </summary>
		bool UnregisteService<T>()
			where T : IService;

		/// <summary>
		/// Looks up a registered service by its interface type T.
		/// </summary>
		T GetService<T>() where T : IService;
		/// <summary>
		/// Looks up a registered service by type key.
		/// </summary>
		IService this[Type key] { get;}

		/// <summary>
		/// Returns all registered services.
		/// </summary>
		IService[] GetAllService();
	}

	/// <summary>
	/// Signature of handlers for IViewInterface.ViewInitalize, which receive the container being
	/// initialized.
	/// </summary>
	public delegate void ViewInitDelegate(IViewContainer container);
}
