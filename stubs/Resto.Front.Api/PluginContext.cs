// Stand-in for iikoFront's plugin API (Resto.Front.Api), which no registry serves:
// only the members Plugin.EvbeNor calls. The log writes to the console.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// What iikoFront gives a plugin.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// iikoFront's plugin log.
        /// </summary>
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// Writes each message as one console line led by its level.
    /// </summary>
    public sealed class PluginLog
    {
        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + Environment.NewLine + exception);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }

    /// <summary>
    /// A plugin that iikoFront loads.
    /// </summary>
    public interface IFrontPlugin : IDisposable
    {
    }

    /// <summary>
    /// Licence module of a plugin; iikoFront checks it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginLicenseModuleIdAttribute : Attribute
    {
        public PluginLicenseModuleIdAttribute(int moduleId) => ModuleId = moduleId;

        public int ModuleId { get; }
    }
}
