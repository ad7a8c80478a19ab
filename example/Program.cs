/*
 * Builds a Serilog logger that writes to the terminal's log and sends one information, one warning
 * and one error entry, the last with an exception.
 */
using System;
using Plugin.Extension;
using Serilog;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            // The ":l" format shows the string values without quotes.
            logger.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
            logger.Warning("Nothing to do outside the terminal");
            logger.Error(new InvalidOperationException("No terminal"), "Could not reach the terminal");
        }
    }
}
