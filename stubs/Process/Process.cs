// Stand-in for Process.Start with UseShellExecute: mono on Linux does not hand a document or a
// folder to the desktop's opener (it throws Win32Exception). Compiled into the assemblies that
// call it, this class wins over System's (warning CS0436) and runs Debian's xdg-open on the file.
namespace System.Diagnostics
{
    internal static class Process
    {
        public static void Start(ProcessStartInfo startInfo)
        {
            Start(startInfo.FileName);
        }

        public static void Start(string fileName)
        {
            // The real class, reached past this one by its assembly.
            Type process = typeof(ProcessStartInfo).Assembly.GetType("System.Diagnostics.Process");
            ProcessStartInfo opener = new ProcessStartInfo("xdg-open", "\"" + fileName + "\"") { UseShellExecute = false };
            process.GetMethod("Start", new[] { typeof(ProcessStartInfo) }).Invoke(null, new object[] { opener });
        }
    }
}
