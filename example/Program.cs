/*
 * Logs one information, warning and error event through a Serilog logger whose only sink is
 * IikoSink.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Shift {Number} is still open", 7);
log.Error(new InvalidOperationException("Printer is offline"), "Cheque {Number} was not printed", 42);
