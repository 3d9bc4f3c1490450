using System;
using Serilog;

namespace SelbeTra.Core;

/// <summary>
/// Writes the built lines through a Serilog logger.
/// </summary>
public sealed class SeriLogger : SelbeTra.Core.Logger
{
    private Serilog.ILogger logger;

    /// <summary>
    /// Takes Log.Logger as it is at construction. If Log.Logger is replaced later, this instance
    /// keeps the old one until SetSourceContext runs.
    /// </summary>
    public SeriLogger() => logger = Log.Logger;

    public override void SetSourceContext(Type type)
    {
        // Starts from Log.Logger again, not from the current field, so the new logger reflects
        // whatever Log.Logger is at this moment.
        logger = Log.Logger.ForContext(type);
        base.SetSourceContext(type);
    }

    /// <summary>
    /// The message function runs only inside a matched case. A level outside these six writes
    /// nothing and builds no text.
    /// </summary>
    protected override void WriteLog(LogLevel level, Func<string> logMessage)
    {
        switch (level)
        {
            case LogLevel.Verbose:
                logger.Verbose(Escape(logMessage()));
                return;
            case LogLevel.Debug:
                logger.Debug(Escape(logMessage()));
                return;
            case LogLevel.Info:
                logger.Information(Escape(logMessage()));
                return;
            case LogLevel.Warn:
                logger.Warning(Escape(logMessage()));
                return;
            case LogLevel.Error:
                logger.Error(Escape(logMessage()));
                return;
            case LogLevel.Fatal:
                logger.Fatal(Escape(logMessage()));
                return;
        }
    }

    /// <summary>
    /// The built line is passed as the message template. Doubling its braces makes Serilog render
    /// the line exactly as built, and read no template holes or brace escapes in it.
    /// </summary>
    private static string Escape(string line) => line.Replace("{", "{{").Replace("}", "}}");
}
