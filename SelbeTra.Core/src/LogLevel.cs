/*
 * Six severities, declared from most to least severe: Fatal is 0, Verbose is 5.
 */
namespace SelbeTra.Core;

public enum LogLevel
{
    Fatal,
    Error,
    Warn,
    Info,
    Debug,
    Verbose
}
