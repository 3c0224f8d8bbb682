// Stand-in for the host's plugin API, which no registry serves: PluginContext.Log writes each
// line of the host's plugin log to the console.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// What the host hands its plugins; here only the log.
    /// </summary>
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// The host's plugin log, one console line an entry.
    /// </summary>
    public class PluginLog
    {
        public void Error(string message) => Console.WriteLine($"ERROR {message}");

        public void Error(string message, Exception exception) => Console.WriteLine($"ERROR {message} {exception}");

        public void Info(string message) => Console.WriteLine($"INFO {message}");

        public void Warn(string message) => Console.WriteLine($"WARN {message}");
    }
}
