/*
 * Writes log lines to the console and, when file output is enabled, appends them to a file. Each
 * entry is filtered by the configured minimum level, and the message delegate runs only after that
 * check passes.
 */
using System;
using System.IO;

using SelbeTra.Configuration;
using SelbeTra.Core;

namespace SelbeTra;

public sealed class SelbeTrager : Logger
{
   private readonly SelbeTragerSettings settings;

   // Shared by every instance, so loggers appending to one file from several threads don't
   // overwrite each other's lines.
   private static readonly object fileLock = new object();

   public SelbeTrager(SelbeTragerSettings settings)
   {
      this.settings = settings;
   }

   protected override void WriteLog(LogLevel level, Func<string> logMessage)
   {
      // An entry passes only if its level value is at most MinimumLevel.
      if (level > settings.MinimumLevel) return;

      string formattedTimestamp = DateTime.Now.ToString(settings.TimestampFormat);

      string logLevelString = level.ToString().ToUpper();

      // Format indices: {0} timestamp, {1} SourceContext, {2} uppercase level, {3} message.
      string outputString = string.Format(
         settings.LogLineFormat,
         formattedTimestamp,
         SourceContext,
         logLevelString,
         logMessage()
      );

      Console.WriteLine(outputString);

      // A blank path skips the file write, but console output has already happened.
      if (settings.IsFileOutputEnabled && !string.IsNullOrWhiteSpace(settings.LogFilePath))
      {
         lock (fileLock)
         {
            File.AppendAllText(settings.LogFilePath, outputString + Environment.NewLine);
         }
      }
   }
}
