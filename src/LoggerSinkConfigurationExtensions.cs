/*
 * Lets Serilog's WriteTo configuration add an IikoSink, routing events into the iiko plugin log; a
 * null format provider is handed straight to the sink.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null
        )
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
