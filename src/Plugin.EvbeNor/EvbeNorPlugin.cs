using Resto.Front.Api;
using Serilog;

namespace Plugin.Extension
{
    /// <summary>
    /// The plugin that iikoFront creates.
    /// </summary>
    [PluginLicenseModuleId(Consts.PluginLicenseModuleId)]
    public sealed class EvbeNorPlugin : IFrontPlugin
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EvbeNorPlugin"/> class.
        /// </summary>
        public EvbeNorPlugin()
        {
            // Sets the process-wide static logger that every Log call uses.
            Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            Log.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // Flushes and disposes the static logger and resets it, so later Log calls are
            // dropped.
            Log.CloseAndFlush();
        }
    }
}
