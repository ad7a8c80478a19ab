/*
 * Checks that the sink maps each Serilog level to a terminal log call, formats values in the
 * culture it is given, and writes attached exceptions, and checks the plugin's constant values.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void SendsEachLevelToTheTerminalLogInTheGivenCulture()
        {
            var exception = new InvalidOperationException("boom");
            var output = new StringWriter();
            var console = Console.Out;
            // The terminal log writes its lines to standard output, so output is captured here;
            // the finally block restores the old writer even if logging throws.
            Console.SetOut(output);
            try
            {
                // The Verbose minimum lets every level reach the sink, which writes Verbose and
                // Debug entries as warnings.
                var logger = new LoggerConfiguration()
                    .MinimumLevel.Verbose()
                    .WriteTo.IikoSink(new CultureInfo("de-DE"))
                    .CreateLogger();
                logger.Verbose("verbose {Value}", 1.5);
                logger.Debug("debug {Value}", 1.5);
                logger.Information("info {Value}", 1.5);
                logger.Information(exception, "info");
                logger.Warning(exception, "warning {Value}", 1.5);
                logger.Error(exception, "error {Value}", 1.5);
                logger.Error("error");
                logger.Fatal(exception, "fatal {Value}", 1.5);
                logger.Fatal("fatal");
            }
            finally
            {
                Console.SetOut(console);
            }

            // German culture renders 1.5 as "1,5". An attached exception follows its message on
            // its own line, and stays one line because it is never thrown and so has no stack
            // trace.
            Assert.Equal(
                new[]
                {
                    "WARN verbose 1,5",
                    "WARN debug 1,5",
                    "INFO info 1,5",
                    "INFO info",
                    exception.ToString(),
                    "WARN warning 1,5",
                    exception.ToString(),
                    "ERROR error 1,5",
                    exception.ToString(),
                    "ERROR error",
                    "ERROR fatal 1,5",
                    exception.ToString(),
                    "ERROR fatal",
                },
                output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void ConstsGiveThePluginsValues()
        {
            Assert.Equal("QuademexPlugin", Consts.PluginName);
            Assert.Equal("0.2.7", Consts.ReleaseVersion);
        }
    }
}
