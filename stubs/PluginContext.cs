// Plain stand-in for the host program's plug-in log: the real host supplies this API and loads
// the plug-in. Each call writes one line to standard output, the level first.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly PluginLog Log = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message, Exception exception)
        {
            Console.WriteLine($"ERROR {message} {exception}");
        }

        public void Error(string message)
        {
            Console.WriteLine($"ERROR {message}");
        }

        public void Info(string message)
        {
            Console.WriteLine($"INFO {message}");
        }

        public void Warn(string message)
        {
            Console.WriteLine($"WARN {message}");
        }
    }
}
