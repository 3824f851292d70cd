/*
 * Checks that IikoSink sends Information, Warning, Error and Fatal events to the matching host log
 * method, formatting values with the given culture or, if none, the current one. Emit captures the
 * console text the host log writes.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Serilog.Events;
using Xunit;

public class IikoSinkTests
{
    private static string Emit(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = new StringWriter();
        // Console output is process-wide, so the previous writer is restored in finally even if
        // write throws.
        var standardOutput = Console.Out;
        Console.SetOut(output);
        try
        {
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                write(logger);
            }
        }
        finally
        {
            Console.SetOut(standardOutput);
        }
        return output.ToString();
    }

    [Theory]
    [InlineData(LogEventLevel.Information, "INFO")]
    [InlineData(LogEventLevel.Warning, "WARN")]
    [InlineData(LogEventLevel.Error, "ERROR")]
    [InlineData(LogEventLevel.Fatal, "ERROR")]
    public void EmitsEachLevelToItsHostLogMethod(LogEventLevel level, string hostLevel)
    {
        // Under de-DE, 1.5 must appear as "1,5", showing the provider reaches the rendered
        // message.
        var output = Emit(new CultureInfo("de-DE"), logger => logger.Write(level, "Sum {Sum}", 1.5));

        Assert.Equal(hostLevel + " Sum 1,5" + Environment.NewLine, output);
    }

    [Theory]
    [InlineData(LogEventLevel.Error)]
    [InlineData(LogEventLevel.Fatal)]
    public void KeepsTheExceptionOfAnError(LogEventLevel level)
    {
        // The host Error overload appends the exception's ToString, which starts with its type
        // name and message.
        var output = Emit(null, logger => logger.Write(level, new InvalidOperationException("Printer is offline"), "Failed"));

        Assert.StartsWith("ERROR Failed System.InvalidOperationException: Printer is offline", output);
    }

    [Fact]
    public void RendersWithTheCurrentCultureWhenNoProviderIsGiven()
    {
        var culture = CultureInfo.CurrentCulture;
        // Restored in finally because the culture setting outlives the test; under de-DE, 2.25
        // must render as "2,25".
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.Equal("INFO Total 2,25" + Environment.NewLine, Emit(null, logger => logger.Information("Total {Sum}", 2.25)));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }
}
