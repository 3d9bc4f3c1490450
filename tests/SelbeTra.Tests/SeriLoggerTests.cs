/*
 * Checks SeriLogger against a real Serilog pipeline. Each test instance points the global
 * Log.Logger at a fresh in-memory sink, so events from other tests do not appear. The event's
 * message template text holds the same key=value line the builder makes. Level mapping, literal
 * braces, the SourceContext property and merged detail lists are checked.
 */
using System.Collections.Generic;
using System.Linq;

using SelbeTra.Core;

using Serilog;
using Serilog.Core;
using Serilog.Events;

using Xunit;

namespace SelbeTra.Tests;

/// <summary>
/// Every test that sets the global Log.Logger lives in this class, so they never run in parallel.
/// </summary>
public class SeriLoggerTests
{
    /// <summary>
    /// Keeps every emitted event in memory so assertions can inspect levels, templates and
    /// properties.
    /// </summary>
    private sealed class CollectingSink : ILogEventSink
    {
        public List<LogEvent> Events { get; } = new List<LogEvent>();

        public void Emit(LogEvent logEvent) => Events.Add(logEvent);
    }

    private readonly CollectingSink sink = new CollectingSink();

    public SeriLoggerTests()
    {
        // Serilog's default minimum is Information. Verbose is set so Verbose and Debug calls
        // reach the sink.
        Log.Logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.Sink(sink).CreateLogger();
    }

    private static LogInfo Detail(string key, string value) => new LogInfo(new LogInfoKey(key), value);

    [Fact]
    public void SixLevels_EachReachSerilogOnceAtItsLevel()
    {
        // Info maps to Serilog's Information and Warn to Warning. The other four levels keep their
        // names.
        var logger = new SeriLogger();

        logger.Verbose("v");
        logger.Debug("d");
        logger.Info("i");
        logger.Warn("w");
        logger.Error("e");
        logger.Fatal("f");

        Assert.Equal(
            new[]
            {
                (LogEventLevel.Verbose, "Message=v"), (LogEventLevel.Debug, "Message=d"),
                (LogEventLevel.Information, "Message=i"), (LogEventLevel.Warning, "Message=w"),
                (LogEventLevel.Error, "Message=e"), (LogEventLevel.Fatal, "Message=f")
            },
            sink.Events.Select(e => (e.Level, e.MessageTemplate.Text)));
    }

    [Fact]
    public void BracesInADetail_AreRenderedAsGiven()
    {
        // Nested JSON braces would be read as Serilog property holes if parsed as a template.
        // Rendering checks they come out as given.
        new SeriLogger().Info("json", Detail("Body", "{\"a\":{\"b\":{\"c\":1}}}"));

        Assert.Equal("Message=json,Body={\"a\":{\"b\":{\"c\":1}}}", Assert.Single(sink.Events).RenderMessage());
    }

    [Fact]
    public void SetSourceContext_AddsSerilogsSourceContextProperty()
    {
        var logger = new SeriLogger();

        logger.SetSourceContext<SeriLoggerTests>();
        logger.Info("hello");

        // The property is a scalar holding the type's full name string, not the Type itself.
        Assert.Equal(typeof(SeriLoggerTests), logger.SourceContext);
        var source = Assert.IsType<ScalarValue>(Assert.Single(sink.Events).Properties["SourceContext"]);
        Assert.Equal(typeof(SeriLoggerTests).FullName, source.Value);
    }

    [Fact]
    public void DetailLists_MergeAndNullListsStillWriteTheOther()
    {
        var logger = new SeriLogger();
        var a = Detail("A", "1");
        var b = Detail("B", "2");
        var c = Detail("C", "3");
        var op = new Operation("Sync");

        // Traced: the list {A,B,A} collapses to A=1,B=2, and C follows. A null list or a null
        // array is skipped while the other source is still written.
        logger.Info(op);
        logger.Info(op, new List<LogInfo> { a, b, a }, c);
        logger.Info(op, (IEnumerable<LogInfo>)null, c);
        logger.Info(op, new List<LogInfo> { a, b }, (LogInfo[])null);

        Assert.Equal(
            new[] { "Operation=Sync", "Operation=Sync,A=1,B=2,C=3", "Operation=Sync,C=3", "Operation=Sync,A=1,B=2" },
            sink.Events.Select(e => e.MessageTemplate.Text));
    }
}
