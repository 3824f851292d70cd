/*
 * Forwards Serilog events to the plugin host log in PluginContext.Log. Each event's message is
 * rendered to text, then written at Error, Info or Warn according to its level.
 */
using System;
using System.Globalization;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            this._formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // A null provider falls back to CurrentCulture, read on each emit rather than fixed at
            // construction.
            var data = logEvent.RenderMessage(this._formatProvider ?? CultureInfo.CurrentCulture);

            // Error and Fatal pass the exception along when there is one. Events below Error never
            // pass one, so an exception on a Warning is dropped.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(data, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(data);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(data);
            }
            else
            {
                // Verbose, Debug and Warning land here.
                PluginContext.Log.Warn(data);
            }
        }
    }
}
