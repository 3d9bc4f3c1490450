/*
 * Captures console output and gives each test instance its own temporary folder, restoring and
 * deleting both in Dispose. Create fixes a one-field timestamp format and this class as source.
 * Line can then rebuild the exact expected text for comparison with the console capture or the log
 * file.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;

using SelbeTra.Configuration;
using SelbeTra.Core;

using Xunit;

namespace SelbeTra.Tests;

/// <summary>
/// Every test that captures the global console lives in this class, so they never run in parallel.
/// </summary>
public class SelbeTragerTests : IDisposable
{
    /// <summary>
    /// Kept before the redirect so Dispose can put the real console writer back.
    /// </summary>
    private readonly TextWriter originalOut = Console.Out;
    private readonly StringWriter output = new StringWriter();
    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public SelbeTragerTests()
    {
        Directory.CreateDirectory(folder);
        // Console.SetOut swaps the process-wide writer, so the logger's console writes land in
        // output.
        Console.SetOut(output);
    }

    public void Dispose()
    {
        Console.SetOut(originalOut);
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// A "yyyy" timestamp keeps the expected line predictable to the second. SetSourceContext makes
    /// field {1} this class's full name.
    /// </summary>
    private static SelbeTrager Create(LogLevel minimumLevel, bool isFileOutputEnabled = false, string logFilePath = null)
    {
        var logger = new SelbeTrager(new SelbeTragerSettings
        {
            MinimumLevel = minimumLevel,
            TimestampFormat = "yyyy",
            LogLineFormat = "{0}|{1}|{2}|{3}",
            IsFileOutputEnabled = isFileOutputEnabled,
            LogFilePath = logFilePath
        });
        logger.SetSourceContext<SelbeTragerTests>();
        return logger;
    }

    /// <summary>
    /// For example, Line("INFO", "Message=one") gives the current year, this class's full name,
    /// INFO and Message=one, joined by bars and ended by a newline.
    /// </summary>
    private static string Line(string level, string message) =>
        DateTime.Now.ToString("yyyy") + "|" + typeof(SelbeTragerTests).FullName + "|" + level + "|" + message
        + Environment.NewLine;

    [Fact]
    public void WritesTheFormattedLineToTheConsole()
    {
        Create(LogLevel.Info).Info(new Operation("Load"), new OperationStatus("ok"));

        Assert.Equal(Line("INFO", "Operation=Load,OperationStatus=OK"), output.ToString());
    }

    [Fact]
    public void MinimumLevel_SkipsLessSevereLevels()
    {
        // With Warn as the minimum, Info falls below it and is skipped, while Error is written.
        var logger = Create(LogLevel.Warn);

        logger.Info("skipped");
        logger.Error("kept");

        Assert.Equal(Line("ERROR", "Message=kept"), output.ToString());
    }

    [Fact]
    public void FileOutput_AppendsEachLineToTheFile()
    {
        var path = Path.Combine(folder, "app.log");
        var logger = Create(LogLevel.Info, true, path);

        logger.Info("one");
        logger.Warn("two");

        Assert.Equal(Line("INFO", "Message=one") + Line("WARN", "Message=two"), File.ReadAllText(path));
    }

    [Fact]
    public void FileOutput_KeepsEveryLineWhenThreadsLogAtOnce()
    {
        var path = Path.Combine(folder, "app.log");
        var logger = Create(LogLevel.Info, true, path);

        // Four threads each write 250 lines, so exactly 1000 whole lines must arrive. A torn or
        // lost write would change the count or break a line.
        var threads = Enumerable.Range(0, 4)
            .Select(_ => new Thread(() => { for (var i = 0; i < 250; i++) logger.Info("line"); })).ToList();
        threads.ForEach(t => t.Start());
        threads.ForEach(t => t.Join());

        var lines = File.ReadAllLines(path);
        Assert.Equal(1000, lines.Length);
        // ReadAllLines strips line endings, so the newline is added back before comparing with
        // Line.
        Assert.All(lines, line => Assert.Equal(Line("INFO", "Message=line"), line + Environment.NewLine));
    }

    [Fact]
    public void FileOutput_DisabledOrBlankPathMakesNoFile()
    {
        var path = Path.Combine(folder, "app.log");

        Create(LogLevel.Info, false, path).Info("off");
        // File output is enabled but the path is empty, so the line still reaches the console
        // while no file is made.
        Create(LogLevel.Info, true, "").Info("blank");

        Assert.False(File.Exists(path));
        Assert.Equal(Line("INFO", "Message=off") + Line("INFO", "Message=blank"), output.ToString());
    }
}
