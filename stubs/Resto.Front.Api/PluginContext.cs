// Stand-in for the host's plug-in API, which exists only inside the running host: only the members
// that src/ calls, writing each log call as one line to the console instead of the host's plug-in log.
namespace Resto.Front.Api
{
    using System;

    public static class PluginContext
    {
        public static readonly PluginLog Log = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception.Message);

        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
