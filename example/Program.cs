using System;
using Serilog;

namespace Plugin.Extension.Example
{
    /// <summary>
    /// Logs the way a plugin does; each event reaches the host's log, here the console.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
            log.Warning("Order total {Total} is over the limit", 1234.5);
            log.Error(new InvalidOperationException("Connection lost"), "Order sync failed");
            log.Error("Order sync gave up");
        }
    }
}
