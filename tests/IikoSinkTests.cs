/*
 * Checks the IikoSink extension by capturing the console, where PluginContext.Log writes each call
 * as one line of level and message, and comparing the captured lines with expected text. HostLog
 * sets the minimum level to Verbose so Debug events reach the sink.
 */
namespace Plugin.Extension.Tests
{
    using System;
    using System.Globalization;
    using System.IO;
    using Serilog;
    using Xunit;

    public class IikoSinkTests
    {
        private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                // Restored in finally so a failing callback does not leave the console redirected
                // for later tests.
                Console.SetOut(console);
            }

            // RemoveEmptyEntries drops the empty entry after the final newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void MapsLevelsOntoHostLog()
        {
            var lines = HostLog(null, logger =>
            {
                logger.Error(new InvalidOperationException("boom"), "Payment failed");
                logger.Error("Sync failed");
                logger.Information("Started");
                logger.Debug("Details");
                logger.Warning("Low paper");
                logger.Fatal(new InvalidOperationException("disk"), "Crashed");
            });

            // Fatal is expected as ERROR, Debug as INFO, and an exception's message follows the
            // text after a space.
            Assert.Equal(new[] { "ERROR Payment failed boom", "ERROR Sync failed", "INFO Started", "INFO Details", "WARN Low paper", "ERROR Crashed disk" }, lines);
        }

        [Fact]
        public void RendersWithGivenProviderElseCurrentCulture()
        {
            var comma = new NumberFormatInfo { NumberDecimalSeparator = "," };
            // The given provider's comma separator renders 1.5 as 1,5.
            Assert.Equal(new[] { "INFO Total 1,5" }, HostLog(comma, logger => logger.Information("Total {Amount}", 1.5)));

            var culture = CultureInfo.CurrentCulture;
            var commaCulture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            commaCulture.NumberFormat.NumberDecimalSeparator = ",";
            CultureInfo.CurrentCulture = commaCulture;
            try
            {
                // With a null provider the current culture's comma separator renders 2.5 as 2,5.
                Assert.Equal(new[] { "INFO Total 2,5" }, HostLog(null, logger => logger.Information("Total {Amount}", 2.5)));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
