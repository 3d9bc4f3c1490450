using SelbeTra.Core;

namespace SelbeTra.Configuration;

/// <summary>
/// What SelbeTrager reads for each line: the level to write down to, how the line and its
/// timestamp are formatted, and whether and where the line is also appended to a file.
/// </summary>
public sealed class SelbeTragerSettings
{
   public LogLevel MinimumLevel { get; set; }

   public string TimestampFormat { get; set; }

   /// <summary>
   /// Placeholders: {0} timestamp, {1} source, {2} level, {3} message.
   /// </summary>
   public string LogLineFormat { get; set; }

   public string LogFilePath { get; set; }

   public bool IsFileOutputEnabled { get; set; }
}
