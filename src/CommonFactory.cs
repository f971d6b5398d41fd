/*
 * Loads services and plugins from DLLs on disk: CreateService and CreatePlugin map a name to a
 * file under the base directory, and CreateInstance constructs the first matching type with the
 * application as its constructor argument.
 */
using System;
using System.Reflection;

namespace PriviZo.Framework
{
	/// <summary>
	/// CommonFactory 的摘要说明。
	/// </summary>
	public class CommonFactory
	{
		public static T CreateService<T>(IApplication app)
		{
			string serviceName = typeof(T).Name;
			// Drops a leading I, so an interface named IBackupService maps to
			// Services\BackupService.dll.
			if(serviceName.Length>0 && serviceName.StartsWith("I"))
				serviceName = serviceName.Substring(1,serviceName.Length-1);
            string path = System.AppDomain.CurrentDomain.BaseDirectory + "Services\\" + serviceName + ".dll";
			return CreateInstance<T>(path,app);
		}

		public static T CreatePlugin<T>(string plaginName,IApplication app)
		{
            string path = System.AppDomain.CurrentDomain.BaseDirectory + "Plugins\\" + plaginName + ".dll";
			return CreateInstance<T>(path,app);
		}

		public static T CreateInstance<T>(string dllPath,params object[] args)
		{
			
			if(System.IO.File.Exists(dllPath))
			{
				try
				{
					Assembly assembly = Assembly.LoadFrom(dllPath);
					if(assembly!=null)
					{
						System.Type[] types = assembly.GetTypes();
						foreach(Type t in types)
						{
							// Matches by simple interface name only; a missing file, no match, or
							// an error (printed to the console) returns default(T).
							if(t.GetInterface(typeof(T).Name)!=null)
							{ 
								return (T)Activator.CreateInstance(t,args);
							}
						}
					}
				}
				catch (Exception ex )
				{
					Console.WriteLine( ex.Message);
				}
			}
			return default(T);
		}
	}
}
