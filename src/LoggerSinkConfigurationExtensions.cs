/*
 * Lets a Serilog logger configuration send its events into the host application's log through
 * IikoSink.
 */
namespace Plugin.Extension
{
    using System;
    using LogEventSinks;
    using Serilog;
    using Serilog.Configuration;

    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// When formatProvider is left null, IikoSink renders messages with the current culture.
        /// </summary>
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
