/*
 * Forwards each Serilog event to the terminal plugin log through PluginContext.Log, rendering text
 * with the format provider given at construction. Emit maps Serilog levels onto the log's three
 * methods: Error and Fatal go to Error, Information to Info, and every other level to Warn.
 */
using System;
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
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            // Info and Warn take only a string, so their text carries the exception after a
            // newline; the Error calls use the plain message instead.
            var messageWithException = logEvent.Exception == null
                ? message
                : message + Environment.NewLine + logEvent.Exception;
            switch (logEvent.Level)
            {
                // The when guards pass a present exception as its own argument; events without one
                // drop to the unguarded labels below.
                case LogEventLevel.Error
                    when logEvent.Exception != null:
                case LogEventLevel.Fatal
                    when logEvent.Exception != null:
                    PluginContext.Log.Error(message, logEvent.Exception);
                    break;

                case LogEventLevel.Error:
                case LogEventLevel.Fatal:
                    PluginContext.Log.Error(message);
                    break;

                case LogEventLevel.Information:
                    PluginContext.Log.Info(messageWithException);
                    break;

                // Warning, Debug and Verbose all end up here as warnings, as the terminal log has
                // only three levels.
                default:
                    PluginContext.Log.Warn(messageWithException);
                    break;
            }
        }
    }
}
