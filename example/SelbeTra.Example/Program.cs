/*
 * Writes log lines about one operation in two ways. SelbeTrager writes Info and higher to the
 * console and to a file in the working directory. SeriLogger goes through Serilog's global
 * Log.Logger, which must be set first and flushed by CloseAndFlush before exit.
 */
using System;
using System.IO;

using SelbeTra;
using SelbeTra.Configuration;
using SelbeTra.Core;

using Serilog;

namespace SelbeTra.Example;

public static class Program
{
   public static void Main()
   {
      var settings = new SelbeTragerSettings
      {
         MinimumLevel = LogLevel.Info,
         TimestampFormat = "yyyy-MM-dd HH:mm:ss",
         LogLineFormat = "{0}|{1}|{2}|{3}",
         IsFileOutputEnabled = true,
         LogFilePath = Path.Combine(Directory.GetCurrentDirectory(), "selbetra-example.log")
      };

      var logger = new SelbeTrager(settings);
      logger.SetSourceContext(typeof(Program));

      var import = new Operation("ImportOrders");
      // Builds the pairs in order: Operation, then OperationStatus (DONE), then Count and Source
      // as given.
      logger.Info(import, new OperationStatus("Done"),
         new LogInfo(new LogInfoKey("Count"), 42),
         new LogInfo(new LogInfoKey("Source"), "orders.csv"));

      try
      {
         throw new InvalidOperationException("The file is locked");
      }
      catch (Exception ex)
      {
         // The caught exception adds Exception, ExceptionMessage and StackTrace after the message.
         logger.Error(import, new OperationStatus("Failed"), "Import stopped", ex);
      }

      logger.Debug("Skipped: Debug is below the Info minimum level");

      Log.Logger = new LoggerConfiguration()
         .WriteTo.Console(outputTemplate: "[{Level:u3}] {SourceContext}: {Message:lj}{NewLine}")
         .CreateLogger();

      var seriLogger = new SeriLogger();
      seriLogger.SetSourceContext(typeof(Program));
      seriLogger.Info(import, "Written through Serilog");

      Log.CloseAndFlush();
      Console.WriteLine("Log file: " + settings.LogFilePath);
   }
}
