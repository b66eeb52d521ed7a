/*
 * Builds a Serilog logger whose only sink is IikoSink, then logs information, warning and error
 * messages, one error carrying an exception, before the using block disposes the logger.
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
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger())
            {
                logger.Information("Order {Number} opened", 42);
                logger.Warning("Printer {Name} is offline", "Kitchen");
                logger.Error("Payment failed");
                logger.Error(new InvalidOperationException("Card declined"), "Payment of {Amount} failed", 12.5);
            }
        }
    }
}
