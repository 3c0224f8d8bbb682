using System;
using System.Globalization;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Forwards Serilog events to PluginContext.Log. Only Error and Information keep their level.
    /// Fatal goes out as Error; Verbose, Debug and Warning go out as Warn.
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
            // A null format provider renders the message with the current culture.
            var message = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);
            // The exception is passed along only for Error and Fatal events. Other levels keep just the
            // rendered text.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception !=null)
                PluginContext.Log.Error(message, logEvent.Exception);
            else if (logEvent.Level >= LogEventLevel.Error)
                PluginContext.Log.Error(message);
            else if(logEvent.Level == LogEventLevel.Information )
                PluginContext.Log.Info(message);
            else
                PluginContext.Log.Warn(message);
        }
    }
}
