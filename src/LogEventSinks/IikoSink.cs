namespace Plugin.Extension.LogEventSinks
{
    using System;
    using System.Globalization;
    using Resto.Front.Api;
    using Serilog.Core;
    using Serilog.Events;

    /// <summary>
    /// Serilog sink that forwards each rendered event to the host's plugin log, mapping severities
    /// onto the host's Error, Info and Warn methods.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }
        
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);

            // The exception object is passed on only for Error and Fatal events; at every other level
            // only the message text reaches the host log.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
                
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }

            else if (logEvent.Level <= LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }

            else
            {
                PluginContext.Log.Warn(message);
            }
        }
    }
}
