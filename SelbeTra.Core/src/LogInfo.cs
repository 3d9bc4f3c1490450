/*
 * Holds one key and its text value for a log line. Each constructor turns its input into that
 * string up front.
 */
using System;

namespace SelbeTra.Core
{
    public sealed class LogInfo
    {
        public LogInfoKey Key { get; }
        public string Value { get; }

        public LogInfo(LogInfoKey key, string value)
        {
            Key = key;
            Value = value;
        }

        public LogInfo(LogInfoKey key, object value)
        {
            Key = key;
            // A null value stays null rather than becoming text.
            Value = value?.ToString();
        }

        public LogInfo(LogInfoKey key, DateTime value, string format)
        {
            Key = key;
            Value = value.ToString(format);
        }
    }
}
