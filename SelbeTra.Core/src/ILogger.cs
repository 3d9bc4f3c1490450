/*
 * Declares the logging contract as six families of methods, Verbose, Debug, Info, Warn, Error and
 * Fatal, named like the LogLevel members, and each family offers the same grid of overloads. A
 * call may carry an Operation, an OperationStatus, a message and an Exception. It may also carry
 * detail entries as a params LogInfo[], as an IEnumerable<LogInfo>, or as both. Those inputs match
 * the parameters of LogMessageBuilder.Build, which turns them into one key=value line.
 * SourceContext and the two SetSourceContext methods tie a logger to a Type.
 */
using System;
using System.Collections.Generic;

namespace SelbeTra.Core;

/// <summary>
/// The compiler picks an overload from the static types of the arguments, so which one a call site
/// uses is fixed at build time. Adding, removing or reordering a shape here changes binding for
/// every caller and means every implementation must change with it.
/// </summary>
public interface ILogger
{
    /// <summary>
    /// The Type a logger is tied to, as given through SetSourceContext. The interface sets no
    /// default, so its value before the first such call depends on the implementation.
    /// </summary>
    Type SourceContext { get; }

    /// <summary>
    /// Generic form, for a type named at compile time as a type argument rather than passed as a
    /// Type value.
    /// </summary>
    void SetSourceContext<T>();

    /// <summary>
    /// Runtime form, for a Type such as one from GetType(). SeriLogger overrides a
    /// SetSourceContext(Type) from its Logger base: it replaces its Serilog logger with
    /// Log.Logger.ForContext(type) and then calls the base, so each later write carries the new
    /// context.
    /// </summary>
    void SetSourceContext(Type type);

    /// <summary>
    /// The first eight Verbose overloads take an Operation with no message, with or without an
    /// Exception, and details in each of the three detail forms.
    /// </summary>
    void Verbose(Operation operation);

    /// <summary>
    /// A call with no details binds to Verbose(Operation) above, because a candidate that applies
    /// in normal form beats one that applies only by expanding params. An existing LogInfo[]
    /// argument is passed through as the array itself, not copied.
    /// </summary>
    void Verbose(Operation operation, params LogInfo[] details);

    /// <summary>
    /// A List&lt;LogInfo&gt; or other collection binds here. A LogInfo[] binds to the params
    /// overload instead, since its identity conversion beats the conversion to
    /// IEnumerable&lt;LogInfo&gt;.
    /// </summary>
    void Verbose(Operation operation, IEnumerable<LogInfo> details);

    /// <summary>
    /// Lets a caller pass a shared collection and still add one-off entries at the call site. If
    /// both reach LogMessageBuilder.Build in that order, a key in extraDetails replaces the same
    /// key in details, because Build keeps the last value seen for each key.
    /// </summary>
    void Verbose(Operation operation, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// A literal null as the second argument does not compile. It converts to Exception, string and
    /// LogInfo[] alike, and none of those overloads is better than the others, so the caller has to
    /// cast it.
    /// </summary>
    void Verbose(Operation operation, Exception exception);

    void Verbose(Operation operation, Exception exception, params LogInfo[] details);

    void Verbose(Operation operation, Exception exception, IEnumerable<LogInfo> details);

    void Verbose(Operation operation, Exception exception, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// From here the overloads add an OperationStatus after the Operation. A call passing only
    /// these two binds to this form, not to the params overloads below, by the same normal-form
    /// rule.
    /// </summary>
    void Verbose(Operation operation, OperationStatus operationStatus);

    void Verbose(Operation operation, OperationStatus operationStatus, Exception exception);

    void Verbose(Operation operation, OperationStatus operationStatus, params LogInfo[] details);

    void Verbose(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details);

    /// <summary>
    /// Status, collection and extras with no exception or message. Build writes pairs only for
    /// inputs that are present, so a line built from these holds just the operation, the status and
    /// the detail pairs.
    /// </summary>
    void Verbose(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Verbose(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] details);

    void Verbose(Operation operation, OperationStatus operationStatus, Exception exception,
        IEnumerable<LogInfo> details);

    void Verbose(Operation operation, OperationStatus operationStatus, Exception exception,
        IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// Message-only overloads, with no Operation or status. Their detail parameters are named
    /// logInfos and extraLogInfos rather than details and extraDetails, which matters to callers
    /// who use named arguments and switch between groups.
    /// </summary>
    void Verbose(string message);

    void Verbose(string message, params LogInfo[] logInfos);

    void Verbose(string message, IEnumerable<LogInfo> logInfos);

    void Verbose(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    /// <summary>
    /// Build counts a message that is null, empty or only whitespace as absent. When an exception
    /// is present as well, it writes a fixed default text as the message instead.
    /// </summary>
    void Verbose(string message, Exception exception);

    void Verbose(string message, Exception exception, params LogInfo[] logInfos);

    void Verbose(string message, Exception exception, IEnumerable<LogInfo> logInfos);

    /// <summary>
    /// Build adds exception entries after all caller entries, so the exception's type, message and
    /// stack-trace pairs end the line. The one exception is a caller entry that already used one of
    /// those keys: that key keeps its earlier position.
    /// </summary>
    void Verbose(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    /// <summary>
    /// Operation and message together. Build writes the operation pair first, then any status pair,
    /// and the message pair after both.
    /// </summary>
    void Verbose(Operation operation, string message);

    void Verbose(Operation operation, string message, params LogInfo[] details);

    void Verbose(Operation operation, string message, IEnumerable<LogInfo> details);

    void Verbose(Operation operation, string message, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Verbose(Operation operation, string message, Exception exception);

    void Verbose(Operation operation, string message, Exception exception, params LogInfo[] details);

    void Verbose(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details);

    void Verbose(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    /// <summary>
    /// Overloads from here take all four leading inputs in the same order as Build's leading
    /// parameters: operation, status, message, exception.
    /// </summary>
    void Verbose(Operation operation, OperationStatus operationStatus, string message);

    void Verbose(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] details);

    void Verbose(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details);

    void Verbose(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Verbose(Operation operation, OperationStatus operationStatus, string message, Exception exception);

    void Verbose(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        params LogInfo[] details);

    void Verbose(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details);

    /// <summary>
    /// Widest Verbose overload. Every other Verbose overload takes a subset of these parameter
    /// types in the same relative order.
    /// </summary>
    void Verbose(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// Debug family: the same grid of shapes as Verbose, one for one, so a call can move between
    /// levels by changing only the method name.
    /// </summary>
    void Debug(Operation operation);

    void Debug(Operation operation, params LogInfo[] details);

    void Debug(Operation operation, IEnumerable<LogInfo> details);

    void Debug(Operation operation, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Debug(Operation operation, Exception exception);

    void Debug(Operation operation, Exception exception, params LogInfo[] details);

    void Debug(Operation operation, Exception exception, IEnumerable<LogInfo> details);

    void Debug(Operation operation, Exception exception, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// Debug overloads with an OperationStatus. Here and in every family, a status needs an
    /// Operation before it, since no overload takes a status alone.
    /// </summary>
    void Debug(Operation operation, OperationStatus operationStatus);

    void Debug(Operation operation, OperationStatus operationStatus, Exception exception);

    void Debug(Operation operation, OperationStatus operationStatus, params LogInfo[] details);

    void Debug(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details);

    void Debug(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Debug(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] details);

    void Debug(Operation operation, OperationStatus operationStatus, Exception exception,
        IEnumerable<LogInfo> details);

    void Debug(Operation operation, OperationStatus operationStatus, Exception exception,
        IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// Debug message-only group. Details are plain LogInfo entries, so a DateTime can be formatted
    /// on the way in through LogInfo's (key, DateTime, format) constructor.
    /// </summary>
    void Debug(string message);

    void Debug(string message, params LogInfo[] logInfos);

    void Debug(string message, IEnumerable<LogInfo> logInfos);

    void Debug(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    void Debug(string message, Exception exception);

    void Debug(string message, Exception exception, params LogInfo[] logInfos);

    void Debug(string message, Exception exception, IEnumerable<LogInfo> logInfos);

    void Debug(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    void Debug(Operation operation, string message);

    void Debug(Operation operation, string message, params LogInfo[] details);

    void Debug(Operation operation, string message, IEnumerable<LogInfo> details);

    void Debug(Operation operation, string message, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Debug(Operation operation, string message, Exception exception);

    void Debug(Operation operation, string message, Exception exception, params LogInfo[] details);

    void Debug(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details);

    void Debug(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Debug(Operation operation, OperationStatus operationStatus, string message);

    void Debug(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] details);

    void Debug(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details);

    void Debug(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Debug(Operation operation, OperationStatus operationStatus, string message, Exception exception);

    void Debug(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        params LogInfo[] details);

    void Debug(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details);

    void Debug(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// Info family, same grid. SeriLogger's WriteLog sends LogLevel.Info to Serilog's Information
    /// method. Warn, below, is the only other level whose Serilog method name differs from its own.
    /// </summary>
    void Info(Operation operation);

    void Info(Operation operation, params LogInfo[] details);

    void Info(Operation operation, IEnumerable<LogInfo> details);

    void Info(Operation operation, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Info(Operation operation, Exception exception);

    void Info(Operation operation, Exception exception, params LogInfo[] details);

    void Info(Operation operation, Exception exception, IEnumerable<LogInfo> details);

    void Info(Operation operation, Exception exception, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// Info with a status. When it reaches Build, the status name is written upper-cased, so the
    /// pair reads the same whatever the case of the Name.
    /// </summary>
    void Info(Operation operation, OperationStatus operationStatus);

    void Info(Operation operation, OperationStatus operationStatus, Exception exception);

    void Info(Operation operation, OperationStatus operationStatus, params LogInfo[] details);

    void Info(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details);

    void Info(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Info(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] details);

    void Info(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> details);

    void Info(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    /// <summary>
    /// Info text-only overloads. With no details, no exception and a blank message, Build returns
    /// an empty string, because nothing is added and there is no trailing comma to trim.
    /// </summary>
    void Info(string message);

    void Info(string message, params LogInfo[] logInfos);

    void Info(string message, IEnumerable<LogInfo> logInfos);

    void Info(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    void Info(string message, Exception exception);

    void Info(string message, Exception exception, params LogInfo[] logInfos);

    void Info(string message, Exception exception, IEnumerable<LogInfo> logInfos);

    void Info(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    void Info(Operation operation, string message);

    void Info(Operation operation, string message, params LogInfo[] details);

    void Info(Operation operation, string message, IEnumerable<LogInfo> details);

    void Info(Operation operation, string message, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Info(Operation operation, string message, Exception exception);

    void Info(Operation operation, string message, Exception exception, params LogInfo[] details);

    void Info(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details);

    void Info(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Info(Operation operation, OperationStatus operationStatus, string message);

    void Info(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] details);

    void Info(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details);

    void Info(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Info(Operation operation, OperationStatus operationStatus, string message, Exception exception);

    void Info(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        params LogInfo[] details);

    void Info(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details);

    void Info(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// Warn family, same grid. SeriLogger writes LogLevel.Warn through Serilog's Warning method.
    /// Every SeriLogger write doubles braces first, so braces in any argument here are not read as
    /// template holes.
    /// </summary>
    void Warn(Operation operation);

    void Warn(Operation operation, params LogInfo[] details);

    void Warn(Operation operation, IEnumerable<LogInfo> details);

    void Warn(Operation operation, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Warn(Operation operation, Exception exception);

    void Warn(Operation operation, Exception exception, params LogInfo[] details);

    void Warn(Operation operation, Exception exception, IEnumerable<LogInfo> details);

    void Warn(Operation operation, Exception exception, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Warn(Operation operation, OperationStatus operationStatus);

    void Warn(Operation operation, OperationStatus operationStatus, Exception exception);

    void Warn(Operation operation, OperationStatus operationStatus, params LogInfo[] details);

    void Warn(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details);

    void Warn(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Warn(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] details);

    void Warn(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> details);

    void Warn(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Warn(string message);

    void Warn(string message, params LogInfo[] logInfos);

    void Warn(string message, IEnumerable<LogInfo> logInfos);

    void Warn(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    void Warn(string message, Exception exception);

    void Warn(string message, Exception exception, params LogInfo[] logInfos);

    void Warn(string message, Exception exception, IEnumerable<LogInfo> logInfos);

    void Warn(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    void Warn(Operation operation, string message);

    void Warn(Operation operation, string message, params LogInfo[] details);

    void Warn(Operation operation, string message, IEnumerable<LogInfo> details);

    void Warn(Operation operation, string message, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Warn(Operation operation, string message, Exception exception);

    void Warn(Operation operation, string message, Exception exception, params LogInfo[] details);

    void Warn(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details);

    void Warn(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Warn(Operation operation, OperationStatus operationStatus, string message);

    void Warn(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] details);

    void Warn(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details);

    void Warn(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Warn(Operation operation, OperationStatus operationStatus, string message, Exception exception);

    void Warn(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        params LogInfo[] details);

    void Warn(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details);

    void Warn(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// Error family, same grid. Build turns an exception into three entries, its type, message and
    /// stack trace, placed after the caller's details. A null or blank stack trace is dropped.
    /// </summary>
    void Error(Operation operation);

    void Error(Operation operation, params LogInfo[] details);

    void Error(Operation operation, IEnumerable<LogInfo> details);

    void Error(Operation operation, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Error(Operation operation, Exception exception);

    void Error(Operation operation, Exception exception, params LogInfo[] details);

    void Error(Operation operation, Exception exception, IEnumerable<LogInfo> details);

    void Error(Operation operation, Exception exception, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Error(Operation operation, OperationStatus operationStatus);

    void Error(Operation operation, OperationStatus operationStatus, Exception exception);

    void Error(Operation operation, OperationStatus operationStatus, params LogInfo[] details);

    void Error(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details);

    void Error(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Error(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] details);

    void Error(Operation operation, OperationStatus operationStatus, Exception exception,
        IEnumerable<LogInfo> details);

    void Error(Operation operation, OperationStatus operationStatus, Exception exception,
        IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// Error text-only overloads. Suppose a message comes with a detail entry keyed Message:
    /// Build's line keeps the detail's value, since the later entry for a key wins.
    /// </summary>
    void Error(string message);

    void Error(string message, params LogInfo[] logInfos);

    void Error(string message, IEnumerable<LogInfo> logInfos);

    void Error(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    void Error(string message, Exception exception);

    void Error(string message, Exception exception, params LogInfo[] logInfos);

    void Error(string message, Exception exception, IEnumerable<LogInfo> logInfos);

    void Error(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    void Error(Operation operation, string message);

    void Error(Operation operation, string message, params LogInfo[] details);

    void Error(Operation operation, string message, IEnumerable<LogInfo> details);

    void Error(Operation operation, string message, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Error(Operation operation, string message, Exception exception);

    void Error(Operation operation, string message, Exception exception, params LogInfo[] details);

    void Error(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details);

    void Error(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Error(Operation operation, OperationStatus operationStatus, string message);

    void Error(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] details);

    void Error(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details);

    void Error(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Error(Operation operation, OperationStatus operationStatus, string message, Exception exception);

    void Error(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        params LogInfo[] details);

    void Error(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details);

    void Error(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    /// <summary>
    /// Fatal family, last of the six and the same grid. Fatal is the first LogLevel member, so its
    /// underlying value is 0, and SeriLogger writes it through Serilog's Fatal method.
    /// </summary>
    void Fatal(Operation operation);

    void Fatal(Operation operation, params LogInfo[] details);

    void Fatal(Operation operation, IEnumerable<LogInfo> details);

    void Fatal(Operation operation, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Fatal(Operation operation, Exception exception);

    void Fatal(Operation operation, Exception exception, params LogInfo[] details);

    void Fatal(Operation operation, Exception exception, IEnumerable<LogInfo> details);

    void Fatal(Operation operation, Exception exception, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Fatal(Operation operation, OperationStatus operationStatus);

    void Fatal(Operation operation, OperationStatus operationStatus, Exception exception);

    void Fatal(Operation operation, OperationStatus operationStatus, params LogInfo[] details);

    void Fatal(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details);

    void Fatal(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Fatal(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] details);

    void Fatal(Operation operation, OperationStatus operationStatus, Exception exception,
        IEnumerable<LogInfo> details);

    void Fatal(Operation operation, OperationStatus operationStatus, Exception exception,
        IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Fatal(string message);

    void Fatal(string message, params LogInfo[] logInfos);

    void Fatal(string message, IEnumerable<LogInfo> logInfos);

    void Fatal(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    void Fatal(string message, Exception exception);

    void Fatal(string message, Exception exception, params LogInfo[] logInfos);

    void Fatal(string message, Exception exception, IEnumerable<LogInfo> logInfos);

    void Fatal(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos);

    void Fatal(Operation operation, string message);

    void Fatal(Operation operation, string message, params LogInfo[] details);

    void Fatal(Operation operation, string message, IEnumerable<LogInfo> details);

    void Fatal(Operation operation, string message, IEnumerable<LogInfo> details, params LogInfo[] extraDetails);

    void Fatal(Operation operation, string message, Exception exception);

    void Fatal(Operation operation, string message, Exception exception, params LogInfo[] details);

    void Fatal(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details);

    void Fatal(Operation operation, string message, Exception exception, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Fatal(Operation operation, OperationStatus operationStatus, string message);

    void Fatal(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] details);

    void Fatal(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details);

    void Fatal(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> details,
        params LogInfo[] extraDetails);

    void Fatal(Operation operation, OperationStatus operationStatus, string message, Exception exception);

    void Fatal(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        params LogInfo[] details);

    void Fatal(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details);

    /// <summary>
    /// Widest Fatal overload, which closes the grid with the same shape that ends every other
    /// family.
    /// </summary>
    void Fatal(Operation operation, OperationStatus operationStatus, string message, Exception exception,
        IEnumerable<LogInfo> details, params LogInfo[] extraDetails);
}
