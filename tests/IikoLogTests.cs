/*
 * Checks that Serilog events reach the iikoFront plugin log as console lines, by redirecting the
 * console to a buffer while an action runs and comparing the captured lines.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

/// <summary>
/// Both jobs read the shared console, so they stay in one class.
/// </summary>
public class IikoLogTests
{
    [Fact]
    public void EventsLandInIikoLogAtTheirLevel()
    {
        var lines = Capture(() =>
        {
            // The German culture formats 1.5 as "1,5", which the assertion expects.
            using var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();
            logger.Error(new InvalidOperationException("boom"), "failed {Value}", 1.5);
            logger.Error("error");
            logger.Information("info");
            logger.Debug("debug");
            logger.Warning("warn");
            logger.Fatal(new InvalidOperationException("fatal"), "fatal");
        });

        // The expected lines show Debug as INFO and Fatal as ERROR, with each exception on its own
        // line after its message.
        Assert.Equal(new[] { "ERROR failed 1,5", "System.InvalidOperationException: boom", "ERROR error", "INFO info", "INFO debug", "WARN warn",
            "ERROR fatal", "System.InvalidOperationException: fatal" }, lines);
    }

    [Fact]
    public void PluginSaysItStarted()
    {
        Assert.Equal(new[] { "INFO Plugin.EvbeNor 2.27.19 started" }, Capture(() => new EvbeNorPlugin().Dispose()));
    }

    private static string[] Capture(Action act)
    {
        var console = Console.Out;
        var writer = new StringWriter();
        Console.SetOut(writer);
        try
        {
            act();
        }
        finally
        {
            // Restoring the console in finally keeps later output from going to the buffer if the
            // action throws.
            Console.SetOut(console);
        }

        // RemoveEmptyEntries drops the empty piece after the final newline.
        return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }
}
