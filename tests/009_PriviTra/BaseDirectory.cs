using System;
using System.Reflection;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Tests.PriviTra
{
    /// <summary>
    /// The xunit runner gives the test domain a base directory without the trailing '/' that a
    /// program's own domain has, and the code builds paths as BaseDirectory + "Config.xml",
    /// "Assets/…" and so on. Before any test runs, the separator is put back, so the code under
    /// test writes into bin/ as the programs do.
    /// </summary>
    static class BaseDirectory
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void AddTrailingSeparator()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (!dir.EndsWith("/") && !dir.EndsWith("\\"))
            {
                var setup = (AppDomainSetup)typeof(AppDomain)
                    .GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(AppDomain.CurrentDomain);
                setup.ApplicationBase = dir + "/";
            }
        }

        /// <summary>
        /// Folders the code expects before any test runs: Mono's file dialogs open in the desktop
        /// folder and refuse to open or save while it is missing, as it is for a fresh user on this
        /// machine; under MONO_IOMAP=all 002's d:\ log files (JD uploads, EvraLio's too) go to a
        /// folder "d:" of the working directory.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void CreateFolders()
        {
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            System.IO.Directory.CreateDirectory("d:");
        }
    }
}
