/*
 * Checks the IikoSink extension by redirecting standard output, logging through a Serilog logger
 * built with a chosen format provider, and comparing the printed lines with expected text. Capture
 * swaps Console.Out for a StringWriter, restores the previous writer even when logging throws, and
 * splits the result into non-empty lines.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    // One class, so its tests run one at a time while standard output is redirected.
    public class IikoSinkTests
    {
        private static string[] Capture(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            var previous = Console.Out;
            Console.SetOut(output);
            try
            {
                // The logger is disposed before the output is read, so anything the sink writes on
                // disposal is captured too.
                using (var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    log(logger);
                }
            }
            finally
            {
                Console.SetOut(previous);
            }
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void RendersWithTheGivenFormatProvider()
        {
            var lines = Capture(new CultureInfo("de-DE"), logger => logger.Information("Amount {Amount}", 1.5));

            // German culture uses a comma as decimal separator, so 1.5 renders as 1,5.
            Assert.Equal(new[] { "INFO Amount 1,5" }, lines);
        }

        [Fact]
        public void MapsEachLevelToThePluginLog()
        {
            var exception = new InvalidOperationException("boom");
            var lines = Capture(CultureInfo.InvariantCulture, logger =>
            {
                logger.Error(exception, "failed");
                logger.Error("plain error");
                logger.Information("info");
                logger.Fatal("fatal");
            });

            Assert.Equal(new[] { "ERROR failed " + exception, "ERROR plain error", "INFO info", "WARN fatal" }, lines);
        }
    }
}
