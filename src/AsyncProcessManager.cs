using Plugin.Extension.LogEventSinks;
using Serilog;

namespace Plugin.Extension
{
    /// <summary>
    /// Serilog logger configuration extensions.
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Write events to Iiko SDK.
        /// </summary>
        /// <param name="loggerConfiguration">Logger sink configuration.</param>
        /// <returns>Configuration object allowing method chaining.</returns>
        public static LoggerConfiguration IikoSink(
             this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration,
             System.IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed through unchanged, so the sink renders messages with
            // Serilog's default formatting for the current culture.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
