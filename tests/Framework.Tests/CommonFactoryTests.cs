/*
 * Checks that CommonFactory builds an object of the type that implements a given interface, here
 * FooService from this test assembly. It also checks that the service and plugin lookups find
 * assemblies in Services and Plugins folders under the application's base directory. Each failed
 * lookup is expected to give null rather than throw.
 */
using System;
using System.IO;
using Xunit;

namespace PriviZo.Framework.Tests
{
    public interface IFooService
    {
        IApplication Application { get; }
    }

    /// <summary>
    /// Its single constructor takes an IApplication, which lets the tests pass a matching or a
    /// non-matching constructor argument.
    /// </summary>
    public class FooService : IFooService
    {
        private IApplication application;

        public FooService(IApplication application)
        {
            this.application = application;
        }

        public IApplication Application
        {
            get { return application; }
        }
    }

    public class CommonFactoryTests
    {
        private string dllPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Framework.Tests.dll");

        [Fact]
        public void CreateInstanceBuildsTheTypeThatImplementsTheInterface()
        {
            // The argument decides the constructor. A null IApplication matches FooService and
            // gives an instance, a missing file gives null, and a string argument, which no
            // constructor takes, also gives null.
            Assert.IsType<FooService>(CommonFactory.CreateInstance<IFooService>(dllPath, (IApplication)null));
            Assert.Null(CommonFactory.CreateInstance<IFooService>(dllPath + ".missing", (IApplication)null));
            Assert.Null(CommonFactory.CreateInstance<IFooService>(dllPath, "no constructor takes a string"));
        }

        /// <summary>
        /// Runs CreateService and CreatePlugin in an AppDomain whose base directory is a folder of the
        /// test's own, ending in a separator as in a real program.
        /// </summary>
        [Fact]
        public void CreateServiceAndPluginLoadFromFoldersUnderTheBaseDirectory()
        {
            string baseFolder = Path.Combine(Path.GetTempPath(), "FrameworkBase" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(baseFolder, "Services"));
            Directory.CreateDirectory(Path.Combine(baseFolder, "Plugins"));
            // The new domain resolves assemblies from its own base folder, so every DLL beside the
            // test assembly is copied there first.
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(dllPath), "*.dll"))
                File.Copy(file, Path.Combine(baseFolder, Path.GetFileName(file)));
            // The same test assembly is copied under both folders, once as FooService.dll and once
            // as Sample.dll, so that both lookups have something to find.
            File.Copy(dllPath, Path.Combine(baseFolder, Path.Combine("Services", "FooService.dll")));
            File.Copy(dllPath, Path.Combine(baseFolder, Path.Combine("Plugins", "Sample.dll")));

            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = baseFolder + Path.DirectorySeparatorChar;
            AppDomain domain = AppDomain.CreateDomain("CommonFactoryTests", null, setup);
            try
            {
                // CreateInDomain runs inside the new domain, and its results come back through
                // domain data as type-name strings.
                domain.DoCallBack(new CrossAppDomainDelegate(CreateInDomain));
                Assert.Equal("FooService", domain.GetData("service"));
                Assert.Equal("FooService", domain.GetData("plugin"));
                Assert.Equal("null", domain.GetData("missing"));
            }
            finally
            {
                // The domain is unloaded before the folder is deleted, since files loaded into the
                // domain stay in use until then.
                AppDomain.Unload(domain);
                Directory.Delete(baseFolder, true);
            }
        }

        private static void CreateInDomain()
        {
            AppDomain.CurrentDomain.SetData("service", TypeName(CommonFactory.CreateService<IFooService>(null)));
            AppDomain.CurrentDomain.SetData("plugin", TypeName(CommonFactory.CreatePlugin<IFooService>("Sample", null)));
            AppDomain.CurrentDomain.SetData("missing", TypeName(CommonFactory.CreatePlugin<IFooService>("Missing", null)));
        }

        private static string TypeName(object instance)
        {
            // Turns a missing instance into the text "null" so that every case can be compared as
            // a string.
            return instance == null ? "null" : instance.GetType().Name;
        }
    }
}
