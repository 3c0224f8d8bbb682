/*
 * Checks what the IikoSink hands the host log: each test captures the console, logs one "Total
 * {Value}" event and compares the trimmed line. The tests expect Error and Fatal as ERROR with the
 * exception appended, Information as INFO, other levels as WARN.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        /// <summary>
        /// Logs one event as a plugin does and returns what reached the host log.
        /// </summary>
        private static string Log(LogEventLevel level, Exception exception, object value, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            // Host log lines go to the console, so swapping its writer captures them; each call
            // gets a fresh writer.
            Console.SetOut(output);
            new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger()
                .Write(level, exception, "Total {Value}", value);
            // Trim drops the line break WriteLine adds, so one event yields e.g. "INFO Total 3".
            return output.ToString().Trim();
        }

        [Fact]
        public void OnlyErrorAndInformationKeepTheirLevel()
        {
            var exception = new InvalidOperationException("lost");
            Assert.Equal("INFO Total 3", Log(LogEventLevel.Information, null, 3));
            Assert.Equal($"ERROR Total 3 {exception}", Log(LogEventLevel.Error, exception, 3));
            Assert.Equal("ERROR Total 3", Log(LogEventLevel.Error, null, 3));
            Assert.Equal("WARN Total 3", Log(LogEventLevel.Warning, null, 3));
            // Debug, like Warning, is expected to come out as WARN.
            Assert.Equal("WARN Total 3", Log(LogEventLevel.Debug, null, 3));
            Assert.Equal($"ERROR Total 3 {exception}", Log(LogEventLevel.Fatal, exception, 3));
        }

        [Fact]
        public void RendersWithTheGivenProviderElseTheCurrentCulture()
        {
            var german = new CultureInfo("de-DE");
            // Invariant culture would print 1.5, so "1,5" shows the German provider was used.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assert.Equal("INFO Total 1,5", Log(LogEventLevel.Information, null, 1.5, german));
            CultureInfo.CurrentCulture = german;
            Assert.Equal("INFO Total 1,5", Log(LogEventLevel.Information, null, 1.5));
        }
    }
}
