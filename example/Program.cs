/*
 * Builds a Serilog logger routed to IikoSink and emits one information, warning and error event.
 */
namespace Plugin.Extension.Example
{
    using System;
    using Serilog;

    public class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            // The :l specifier renders these strings without quotation marks.
            logger.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
            logger.Warning("Printer not found");
            logger.Error(new InvalidOperationException("timeout"), "Payment failed");
        }
    }
}
