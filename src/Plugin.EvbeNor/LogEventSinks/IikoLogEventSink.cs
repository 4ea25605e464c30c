/*
 * Forwards Serilog events to the Resto.Front.Api plugin log: each event is rendered to text with
 * the format provider given at construction, then mapped by level onto Warn, Info or Error on
 * PluginContext.Log, with the exception passed along for error-level events that carry one.
 */
using System;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Serilog sink for Iiko.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// Format provider.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="IikoSink"/> class.
        /// </summary>
        public IikoSink(
            IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <inheritdoc />
        public void Emit(LogEvent logEvent)
        {
            // The message is rendered once, and the exception is not included in the text; it is
            // passed separately below.
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal both pass this test, and checking for an exception first keeps it
            // from being dropped by the plain Error branch.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                this.LogError(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                this.LogError(message);
            }
            else if (logEvent.Level <= LogEventLevel.Information)
            {
                // Verbose, Debug and Information all go to Info, so the host log cannot tell them
                // apart; only Warning reaches the final branch.
                this.LogInfo(message);
            }
            else
            {
                this.LogWarning(message);
            }
        }

        private void LogWarning(string message)
        {
            Resto.Front.Api.PluginContext.Log.Warn(message);
        }

        private void LogInfo(string message)
        {
            Resto.Front.Api.PluginContext.Log.Info(message);
        }

        private void LogError(string message, Exception exception = null)
        {
            if (exception == null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
            }
            else
            {
                Resto.Front.Api.PluginContext.Log.Error(message, exception);
            }
        }
    }
}
