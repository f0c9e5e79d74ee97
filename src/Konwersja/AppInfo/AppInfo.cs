/*
 * Builds the window title from the running program's assembly name and version.
 */
using System.Reflection;

namespace Allemex.Konwersja.AppInfo
{
    public class AppInfo
    {
        public static AppInfo Instance { get; } = new AppInfo();

        /// <summary>The program's title: its product name and version.</summary>
        public string GetApplicationTitle()
        {
            // GetEntryAssembly can be null when no managed entry point started the process; this
            // assembly's own name then serves.
            AssemblyName nazwa = Assembly.GetEntryAssembly()?.GetName() ?? Assembly.GetExecutingAssembly().GetName();
            return nazwa.Name + " " + nazwa.Version.ToString(2);
        }
    }
}
