/*
 * Turns an operation, its status, a message, an exception and detail entries into one
 * comma-separated key=value line. The operation and status pairs come first.
 * GetProcessedLogInfoList then merges the message, details and exception entries so each key
 * appears once, in its first-seen position with its last value, and it drops blank values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelbeTra.Core
{
    public static class LogMessageBuilder
    {
        /// <summary>
        /// A null array stays null through ?.ToList(), and the other overload accepts null.
        /// </summary>
        public static string Build(Operation operation, OperationStatus operationStatus, string message,
            Exception exception, params LogInfo[] logInfos) =>
            Build(operation, operationStatus, message, exception, logInfos?.ToList());

        public static string Build(Operation operation, OperationStatus operationStatus, string message,
            Exception exception, IEnumerable<LogInfo> logInfos)
        {
            var msg = string.Empty;

            if (operation != null)
                msg += LogInfoKey.Operation.Name + "=" + operation.Name + ",";

            // Upper-cased using the current culture's rules.
            if (operationStatus != null)
                msg += LogInfoKey.OperationStatus.Name + "=" + operationStatus.Name.ToUpper() + ",";

            var logList = GetProcessedLogInfoList(message, logInfos, exception);
            if (logList != null)
                foreach (var logInfo in logList)
                    msg += logInfo.Key.Name + "=" + logInfo.Value + ",";

            // remove the comma at the end of the message
            return msg.EndsWith(',') ? msg[..^1] : msg;
        }

        #region Private Methods

        /// <summary>
        /// Example: message "a" plus a detail keyed Message with value "b" gives one Message pair
        /// with value "b", kept in the first slot. A later blank value for a key removes that key
        /// entirely.
        /// </summary>
        private static IEnumerable<LogInfo> GetProcessedLogInfoList(string message, IEnumerable<LogInfo> logInfos,
            Exception ex)
        {
            // to allow us to perform some smart operations with the output, we
            // add all the entries ourselves, along with some fixed keys for 
            // consistency.
            var retList = new List<LogInfo>();
            // A message that is only whitespace counts as missing.
            if (!string.IsNullOrWhiteSpace(message))
            {
                retList.Add(new LogInfo(LogInfoKey.Message, message));
            }
            else
            {
                if (ex != null)
                    retList.Add(new LogInfo(LogInfoKey.Message, "An exception has occurred"));
            }

            if (logInfos != null) retList.AddRange(logInfos);
            if (ex != null)
            {
                // The Type goes through the object constructor, so its ToString text is stored.
                retList.Add(new LogInfo(LogInfoKey.Exception, ex.GetType()));
                retList.Add(new LogInfo(LogInfoKey.ExceptionMessage, ex.Message));
                // StackTrace is null for an exception never thrown, and the blank filter below
                // then drops it.
                retList.Add(new LogInfo(LogInfoKey.StackTrace, ex.StackTrace));
            }

            // Choose the last available value for a key
            return retList
                .GroupBy(x => x.Key)
                .Select(g => new LogInfo(g.First().Key, g.Last().Value))
                .Where(x => !string.IsNullOrWhiteSpace(x.Value));
        }

        #endregion
    }
}
