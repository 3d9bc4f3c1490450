/*
 * Gives ILogger its level methods as an abstract base. For each of the six levels (Verbose, Debug,
 * Info, Warn, Error, Fatal), many overloads fill the arguments the caller left out with typed
 * nulls and step down until they reach one five-argument method for that level. That method passes
 * WriteLog the level and a delegate that calls LogMessageBuilder.Build only when invoked, so the
 * derived class decides whether formatting happens and when. Overloads that take both a sequence
 * and a trailing params array first go through a six-argument method that merges the two with
 * Union. A derived class supplies WriteLog and may override SetSourceContext, and SourceContext is
 * the only state this class keeps.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelbeTra.Core
{
    /// <summary>
    /// Every public logging call ends in the protected abstract WriteLog, so a derived class gets
    /// the whole overload set by implementing that one sink. SourceContext stays null until one of
    /// the SetSourceContext overloads runs.
    /// </summary>
    public abstract class Logger : ILogger
    {
        /// <summary>
        /// Receives the level and a message factory that has not run yet. Invoking logMessage is
        /// what runs LogMessageBuilder.Build, so an implementation that drops a level without
        /// invoking it never formats anything. The delegate captures the caller's argument
        /// references, so if it runs later, any array or sequence is read as it stands at that
        /// moment.
        /// </summary>
        protected abstract void WriteLog(LogLevel level, Func<string> logMessage);

        /// <summary>
        /// The setter is private, so neither callers nor derived classes can assign this directly.
        /// Every change goes through SetSourceContext(Type), and an override of that method can
        /// therefore see each one, provided it calls the base.
        /// </summary>
        public Type SourceContext { get; private set; }

        /// <summary>
        /// Forwards typeof(T) to the virtual Type overload, so an override of that overload also
        /// catches calls made through this generic form. For example,
        /// SetSourceContext&lt;string&gt;() leaves SourceContext equal to typeof(string).
        /// </summary>
        public void SetSourceContext<T>()
        {
            SetSourceContext(typeof(T));
        }

        /// <summary>
        /// Virtual hook for derived classes. An override that skips the base call leaves
        /// SourceContext unchanged, because only this class can reach the private setter. A null
        /// type is stored as given, with no check.
        /// </summary>
        public virtual void SetSourceContext(Type type)
        {
            SourceContext = type;
        }

        #region Verbose Region

        /// <summary>
        /// Trace: Verbose(op) goes to the four-argument (Operation, OperationStatus, string, params
        /// LogInfo[]) overload. That adds a null Exception and reaches the five-argument overload
        /// that calls WriteLog. The casts fix the route: a bare null in the third position fits
        /// both string and Exception, and neither is more specific, so the call would not compile.
        /// </summary>
        public void Verbose(Operation operation)
        {
            // Passing (LogInfo[])null to a params parameter uses its normal form, so the array
            // stays null rather than becoming empty. The builder therefore receives null logInfos,
            // not an empty sequence.
            Verbose(operation, (OperationStatus)null, (string)null, (LogInfo[])null);
        }

        /// <summary>
        /// Called with no trailing arguments, C# supplies an empty array, not null. Only an
        /// explicit null array makes logInfos null, and that null is forwarded unchanged.
        /// </summary>
        public void Verbose(Operation operation, params LogInfo[] logInfos)
        {
            Verbose(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// The sequence is passed on as a reference without being read here. It is enumerated only
        /// if something consumes it after WriteLog invokes the message factory.
        /// </summary>
        public void Verbose(Operation operation, IEnumerable<LogInfo> logInfos)
        {
            Verbose(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// Routes to the six-argument merging overload. Even a call with no trailing values
        /// supplies an empty extras array there, so the Union branch runs and repeated entries
        /// inside logInfos are collapsed.
        /// </summary>
        public void Verbose(Operation operation, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Verbose(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// The trailing (LogInfo[])null picks the five-argument params overload in its normal form.
        /// That overload recasts the null to IEnumerable&lt;LogInfo&gt;, so the builder gets
        /// logInfos as null.
        /// </summary>
        public void Verbose(Operation operation, Exception exception)
        {
            Verbose(operation, (OperationStatus)null, (string)null, exception, (LogInfo[])null);
        }

        /// <summary>
        /// The cast to IEnumerable&lt;LogInfo&gt; binds the call to the five-argument sequence
        /// overload, so the array reaches WriteLog's caller in one hop instead of going through the
        /// params overload first.
        /// </summary>
        public void Verbose(Operation operation, Exception exception, params LogInfo[] logInfos)
        {
            Verbose(operation, (OperationStatus)null, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        /// <summary>
        /// Fills only the missing status and message. The exception passes through as given, null
        /// included.
        /// </summary>
        public void Verbose(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Verbose(operation, (OperationStatus)null, (string)null, exception, logInfos);
        }

        public void Verbose(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Verbose(operation, (OperationStatus)null, (string)null, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Status without a message: message reaches the builder as null. The (string)null cast
        /// keeps this from also matching the (Operation, OperationStatus, Exception, params
        /// LogInfo[]) overload.
        /// </summary>
        public void Verbose(Operation operation, OperationStatus operationStatus)
        {
            Verbose(operation, operationStatus, (string)null, (LogInfo[])null);
        }

        /// <summary>
        /// Example: Verbose(op, status, ex) arrives at the five-argument overload with message null
        /// and logInfos null.
        /// </summary>
        public void Verbose(Operation operation, OperationStatus operationStatus, Exception exception)
        {
            Verbose(operation, operationStatus, (string)null, exception, (LogInfo[])null);
        }

        public void Verbose(Operation operation, OperationStatus operationStatus, params LogInfo[] logInfos)
        {
            Verbose(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        public void Verbose(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos)
        {
            Verbose(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        public void Verbose(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Verbose(operation, operationStatus, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// The exception and the array are forwarded as a sequence. The only value filled in is the
        /// null message, cast to string so the compiler picks the message-bearing overload.
        /// </summary>
        public void Verbose(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] logInfos)
        {
            Verbose(operation, operationStatus, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Verbose(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Verbose(operation, operationStatus, (string)null, exception, logInfos);
        }

        public void Verbose(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Verbose(operation, operationStatus, (string)null, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Message-only entry point. Operation and status both reach LogMessageBuilder.Build as
        /// null, so the message and any later arguments are the only non-null inputs.
        /// </summary>
        public void Verbose(string message)
        {
            Verbose((Operation)null, (OperationStatus)null, message, (LogInfo[])null);
        }

        public void Verbose(string message, params LogInfo[] logInfos)
        {
            Verbose((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Verbose(string message, IEnumerable<LogInfo> logInfos)
        {
            Verbose((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        /// <summary>
        /// A string message with both a sequence and extras ends in the merge step, which decides
        /// between forwarding one input and building a Union of both.
        /// </summary>
        public void Verbose(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Verbose((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        public void Verbose(string message, Exception exception)
        {
            Verbose((Operation)null, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Verbose(string message, Exception exception, params LogInfo[] logInfos)
        {
            Verbose((Operation)null, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Verbose(string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Verbose((Operation)null, (OperationStatus)null, message, exception, logInfos);
        }

        public void Verbose(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Verbose((Operation)null, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Operation plus message, with no status. The null status is typed as OperationStatus so
        /// that the string binds to the message parameter.
        /// </summary>
        public void Verbose(Operation operation, string message)
        {
            Verbose(operation, (OperationStatus)null, message, (LogInfo[])null);
        }

        public void Verbose(Operation operation, string message, params LogInfo[] logInfos)
        {
            Verbose(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Verbose(Operation operation, string message, IEnumerable<LogInfo> logInfos)
        {
            Verbose(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Verbose(Operation operation, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Verbose(operation, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Example: Verbose(op, "x", ex) becomes Verbose(op, null, "x", ex, null array). That then
        /// casts the array and reaches the five-argument overload.
        /// </summary>
        public void Verbose(Operation operation, string message, Exception exception)
        {
            Verbose(operation, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Verbose(Operation operation, string message, Exception exception, params LogInfo[] logInfos)
        {
            Verbose(operation, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Verbose(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Verbose(operation, (OperationStatus)null, message, exception, logInfos);
        }

        public void Verbose(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Verbose(operation, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Full header (operation, status, message) with no extra data. The typed null array keeps
        /// logInfos null all the way to the builder.
        /// </summary>
        public void Verbose(Operation operation, OperationStatus operationStatus, string message)
        {
            Verbose(operation, operationStatus, message, (LogInfo[])null);
        }

        public void Verbose(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] logInfos)
        {
            Verbose(operation, operationStatus, message, (Exception)null, logInfos);
        }

        public void Verbose(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos)
        {
            Verbose(operation, operationStatus, message, (Exception)null, logInfos);
        }

        /// <summary>
        /// Sends both sequences to the merging overload with a null exception. Only there are they
        /// combined.
        /// </summary>
        public void Verbose(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Verbose(operation, operationStatus, message, (Exception)null, logInfos, extraLogInfos);
        }

        public void Verbose(Operation operation, OperationStatus operationStatus, string message, Exception exception)
        {
            Verbose(operation, operationStatus, message, exception, (LogInfo[])null);
        }

        /// <summary>
        /// The cast to IEnumerable&lt;LogInfo&gt; is what stops this method calling itself. Without
        /// it, the LogInfo[] argument would match this same params overload in normal form, an
        /// identity conversion that beats the conversion to IEnumerable. The call would then
        /// recurse until the stack overflows.
        /// </summary>
        public void Verbose(Operation operation, OperationStatus operationStatus, string message, Exception exception, params LogInfo[] logInfos)
        {
            Verbose(operation, operationStatus, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        /// <summary>
        /// Final Verbose step. Nothing is formatted here: the lambda closes over the five
        /// arguments, and WriteLog decides whether to invoke it. A suppressed level therefore costs
        /// only the closure, and any exception thrown by Build surfaces wherever WriteLog runs the
        /// delegate.
        /// </summary>
        public void Verbose(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            WriteLog(LogLevel.Verbose, () => { return LogMessageBuilder.Build(operation, operationStatus, message, exception, logInfos); });
        }

        /// <summary>
        /// Merge rules. A null logInfos forwards extraLogInfos alone, a null extraLogInfos forwards
        /// logInfos alone, and otherwise Union combines them. Union keeps first-seen order and
        /// drops repeats by LogInfo's default equality, including repeats within one input. For
        /// example, logInfos [a, b, a] with extras [b, c] becomes a, b, c.
        /// </summary>
        public void Verbose(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            // If both inputs are null, this branch forwards a null array through the params
            // overload, so the builder sees null rather than an empty sequence.
            if (logInfos == null)
                Verbose(operation, operationStatus, message, exception, extraLogInfos);
            else if (extraLogInfos == null)
                Verbose(operation, operationStatus, message, exception, logInfos);
            else
                Verbose(operation, operationStatus, message, exception, logInfos.Union(extraLogInfos));
        }

        #endregion

        #region Debug Region

        /// <summary>
        /// Debug(op) follows the same path as the single-operation calls at other levels: the
        /// four-argument params overload, then the five-argument method. It ends at WriteLog with
        /// LogLevel.Debug, and status, message, exception and logInfos are all null.
        /// </summary>
        public void Debug(Operation operation)
        {
            Debug(operation, (OperationStatus)null, (string)null, (LogInfo[])null);
        }

        /// <summary>
        /// Example: Debug(op, a, b) builds the array [a, b] and forwards it. The (Exception)null
        /// cast marks the fourth argument as the exception rather than the
        /// IEnumerable&lt;LogInfo&gt; parameter of the merging overloads; without it, the two
        /// readings would be ambiguous.
        /// </summary>
        public void Debug(Operation operation, params LogInfo[] logInfos)
        {
            Debug(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// A sequence passed here may be lazy, such as a LINQ query. Because it is only captured,
        /// its elements are produced at formatting time, and any side effects of enumerating it
        /// happen then, or not at all when the level is dropped.
        /// </summary>
        public void Debug(Operation operation, IEnumerable<LogInfo> logInfos)
        {
            Debug(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// Goes to the six-argument Debug merge. An explicit null for the extras array takes the
        /// branch that forwards logInfos alone, without a Union.
        /// </summary>
        public void Debug(Operation operation, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Debug(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Exception-only Debug call. Message and status are null, and the null LogInfo[] keeps
        /// logInfos null rather than empty.
        /// </summary>
        public void Debug(Operation operation, Exception exception)
        {
            Debug(operation, (OperationStatus)null, (string)null, exception, (LogInfo[])null);
        }

        /// <summary>
        /// Goes straight to the five-argument sequence overload. The cast also keeps a null array
        /// from landing on the params overload.
        /// </summary>
        public void Debug(Operation operation, Exception exception, params LogInfo[] logInfos)
        {
            Debug(operation, (OperationStatus)null, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Debug(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Debug(operation, (OperationStatus)null, (string)null, exception, logInfos);
        }

        /// <summary>
        /// Exception plus two data sources. Both go to the merge step unchanged, and only there is
        /// duplicate removal applied.
        /// </summary>
        public void Debug(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Debug(operation, (OperationStatus)null, (string)null, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// The only non-null inputs are operation and status. The string and array casts pick the
        /// four-argument params overload, which adds the null exception.
        /// </summary>
        public void Debug(Operation operation, OperationStatus operationStatus)
        {
            Debug(operation, operationStatus, (string)null, (LogInfo[])null);
        }

        public void Debug(Operation operation, OperationStatus operationStatus, Exception exception)
        {
            Debug(operation, operationStatus, (string)null, exception, (LogInfo[])null);
        }

        /// <summary>
        /// Trace: Debug(op, status, a) becomes Debug(op, status, null, null, [a]). That casts the
        /// array to a sequence and ends at WriteLog with LogLevel.Debug.
        /// </summary>
        public void Debug(Operation operation, OperationStatus operationStatus, params LogInfo[] logInfos)
        {
            Debug(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        public void Debug(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos)
        {
            Debug(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        public void Debug(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Debug(operation, operationStatus, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// The exception comes before the data. The null message is typed as string, so the
        /// five-argument params overload is chosen over the merging one.
        /// </summary>
        public void Debug(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] logInfos)
        {
            Debug(operation, operationStatus, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Debug(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Debug(operation, operationStatus, (string)null, exception, logInfos);
        }

        public void Debug(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Debug(operation, operationStatus, (string)null, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Plain-text Debug entry with no operation or status. The message is captured and passed
        /// to the builder as is, and a null or empty message is not rejected here.
        /// </summary>
        public void Debug(string message)
        {
            Debug((Operation)null, (OperationStatus)null, message, (LogInfo[])null);
        }

        public void Debug(string message, params LogInfo[] logInfos)
        {
            Debug((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Debug(string message, IEnumerable<LogInfo> logInfos)
        {
            Debug((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        /// <summary>
        /// A message with a sequence and extras is routed to the merge with operation, status and
        /// exception all null.
        /// </summary>
        public void Debug(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Debug((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        public void Debug(string message, Exception exception)
        {
            Debug((Operation)null, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Debug(string message, Exception exception, params LogInfo[] logInfos)
        {
            Debug((Operation)null, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Debug(string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Debug((Operation)null, (OperationStatus)null, message, exception, logInfos);
        }

        public void Debug(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Debug((Operation)null, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Operation and message only. The call reaches the five-argument method with the missing
        /// status and exception as nulls, and the array stays null.
        /// </summary>
        public void Debug(Operation operation, string message)
        {
            Debug(operation, (OperationStatus)null, message, (LogInfo[])null);
        }

        public void Debug(Operation operation, string message, params LogInfo[] logInfos)
        {
            Debug(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Debug(Operation operation, string message, IEnumerable<LogInfo> logInfos)
        {
            Debug(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Debug(Operation operation, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Debug(operation, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        public void Debug(Operation operation, string message, Exception exception)
        {
            Debug(operation, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Debug(Operation operation, string message, Exception exception, params LogInfo[] logInfos)
        {
            Debug(operation, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Debug(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Debug(operation, (OperationStatus)null, message, exception, logInfos);
        }

        public void Debug(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Debug(operation, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Full header without data. Compared with Debug(op, status), this differs only in the
        /// message argument.
        /// </summary>
        public void Debug(Operation operation, OperationStatus operationStatus, string message)
        {
            Debug(operation, operationStatus, message, (LogInfo[])null);
        }

        public void Debug(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] logInfos)
        {
            Debug(operation, operationStatus, message, (Exception)null, logInfos);
        }

        public void Debug(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos)
        {
            Debug(operation, operationStatus, message, (Exception)null, logInfos);
        }

        public void Debug(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Debug(operation, operationStatus, message, (Exception)null, logInfos, extraLogInfos);
        }

        public void Debug(Operation operation, OperationStatus operationStatus, string message, Exception exception)
        {
            Debug(operation, operationStatus, message, exception, (LogInfo[])null);
        }

        /// <summary>
        /// Cast to IEnumerable&lt;LogInfo&gt; to avoid self-recursion, since a LogInfo[] argument
        /// would otherwise bind back to this params overload in normal form.
        /// </summary>
        public void Debug(Operation operation, OperationStatus operationStatus, string message, Exception exception, params LogInfo[] logInfos)
        {
            Debug(operation, operationStatus, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        /// <summary>
        /// Final Debug step. It passes LogLevel.Debug and a deferred Build call to WriteLog, which
        /// is the only place the level is named on this path.
        /// </summary>
        public void Debug(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            WriteLog(LogLevel.Debug, () => { return LogMessageBuilder.Build(operation, operationStatus, message, exception, logInfos); });
        }

        /// <summary>
        /// Same three-way merge as the other levels. Whatever the null combination, exactly one
        /// call reaches the five-argument path, and when both inputs are present it receives the
        /// lazy Union query.
        /// </summary>
        public void Debug(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            if (logInfos == null)
                Debug(operation, operationStatus, message, exception, extraLogInfos);
            else if (extraLogInfos == null)
                Debug(operation, operationStatus, message, exception, logInfos);
            else
                Debug(operation, operationStatus, message, exception, logInfos.Union(extraLogInfos));
        }

        #endregion

        #region Info Region

        /// <summary>
        /// Info(op): every optional value is filled with a typed null, so the four-argument params
        /// overload is chosen unambiguously. It then supplies the missing exception.
        /// </summary>
        public void Info(Operation operation)
        {
            Info(operation, (OperationStatus)null, (string)null, (LogInfo[])null);
        }

        public void Info(Operation operation, params LogInfo[] logInfos)
        {
            Info(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// The sequence reaches the builder untouched. Repeated entries are kept, because only the
        /// merging overloads apply Union.
        /// </summary>
        public void Info(Operation operation, IEnumerable<LogInfo> logInfos)
        {
            Info(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        public void Info(Operation operation, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Info(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// The exception is forwarded with a null status and a null message. WriteLog receives
        /// LogLevel.Info even though an exception is attached; the level comes only from the method
        /// family, not from the arguments.
        /// </summary>
        public void Info(Operation operation, Exception exception)
        {
            Info(operation, (OperationStatus)null, (string)null, exception, (LogInfo[])null);
        }

        /// <summary>
        /// Skips the params hop by casting the array to a sequence. An empty params call therefore
        /// forwards an empty array, not null.
        /// </summary>
        public void Info(Operation operation, Exception exception, params LogInfo[] logInfos)
        {
            Info(operation, (OperationStatus)null, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Info(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Info(operation, (OperationStatus)null, (string)null, exception, logInfos);
        }

        public void Info(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Info(operation, (OperationStatus)null, (string)null, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Status-only Info call. The typed nulls steer it to the four-argument overload that takes
        /// a message string.
        /// </summary>
        public void Info(Operation operation, OperationStatus operationStatus)
        {
            Info(operation, operationStatus, (string)null, (LogInfo[])null);
        }

        /// <summary>
        /// Example: Info(op, status, ex) becomes Info(op, status, null, ex, null array), then
        /// reaches the five-argument method through the array cast.
        /// </summary>
        public void Info(Operation operation, OperationStatus operationStatus, Exception exception)
        {
            Info(operation, operationStatus, (string)null, exception, (LogInfo[])null);
        }

        public void Info(Operation operation, OperationStatus operationStatus, params LogInfo[] logInfos)
        {
            Info(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        public void Info(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos)
        {
            Info(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// Routes to the merge with a null message and a null exception. Within the merge, only
        /// null checks on the two data inputs choose the branch.
        /// </summary>
        public void Info(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Info(operation, operationStatus, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        public void Info(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] logInfos)
        {
            Info(operation, operationStatus, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Info(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Info(operation, operationStatus, (string)null, exception, logInfos);
        }

        public void Info(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Info(operation, operationStatus, (string)null, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Message-only Info. Operation and status arrive at LogMessageBuilder.Build as null.
        /// </summary>
        public void Info(string message)
        {
            Info((Operation)null, (OperationStatus)null, message, (LogInfo[])null);
        }

        public void Info(string message, params LogInfo[] logInfos)
        {
            Info((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Info(string message, IEnumerable<LogInfo> logInfos)
        {
            Info((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        /// <summary>
        /// String message with two data sources. A null logInfos here means only the extras are
        /// logged.
        /// </summary>
        public void Info(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Info((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        public void Info(string message, Exception exception)
        {
            Info((Operation)null, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Info(string message, Exception exception, params LogInfo[] logInfos)
        {
            Info((Operation)null, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Info(string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Info((Operation)null, (OperationStatus)null, message, exception, logInfos);
        }

        public void Info(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Info((Operation)null, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Operation with a message. The typed null status selects the overloads where the string
        /// binds to the message parameter.
        /// </summary>
        public void Info(Operation operation, string message)
        {
            Info(operation, (OperationStatus)null, message, (LogInfo[])null);
        }

        public void Info(Operation operation, string message, params LogInfo[] logInfos)
        {
            Info(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Info(Operation operation, string message, IEnumerable<LogInfo> logInfos)
        {
            Info(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Info(Operation operation, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Info(operation, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Adds the exception, keeps status null, and sends a null array. The array remains null
        /// through the params overload's cast.
        /// </summary>
        public void Info(Operation operation, string message, Exception exception)
        {
            Info(operation, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Info(Operation operation, string message, Exception exception, params LogInfo[] logInfos)
        {
            Info(operation, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Info(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Info(operation, (OperationStatus)null, message, exception, logInfos);
        }

        public void Info(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Info(operation, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Header-only Info call with status and message. Exception and data are filled in later in
        /// the chain.
        /// </summary>
        public void Info(Operation operation, OperationStatus operationStatus, string message)
        {
            Info(operation, operationStatus, message, (LogInfo[])null);
        }

        public void Info(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] logInfos)
        {
            Info(operation, operationStatus, message, (Exception)null, logInfos);
        }

        public void Info(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos)
        {
            Info(operation, operationStatus, message, (Exception)null, logInfos);
        }

        /// <summary>
        /// Carries both data inputs into the merge with a null exception. Empty extras still
        /// trigger Union and its removal of repeats.
        /// </summary>
        public void Info(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Info(operation, operationStatus, message, (Exception)null, logInfos, extraLogInfos);
        }

        public void Info(Operation operation, OperationStatus operationStatus, string message, Exception exception)
        {
            Info(operation, operationStatus, message, exception, (LogInfo[])null);
        }

        /// <summary>
        /// The IEnumerable&lt;LogInfo&gt; cast is required. Without it, overload resolution would
        /// pick this same method again and recurse without end.
        /// </summary>
        public void Info(Operation operation, OperationStatus operationStatus, string message, Exception exception, params LogInfo[] logInfos)
        {
            Info(operation, operationStatus, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        /// <summary>
        /// Final Info step. Building the text is deferred into the delegate passed to WriteLog, so
        /// no arguments are read until it is invoked.
        /// </summary>
        public void Info(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            WriteLog(LogLevel.Info, () => { return LogMessageBuilder.Build(operation, operationStatus, message, exception, logInfos); });
        }

        /// <summary>
        /// Three-way merge for Info. For example, logInfos [x] with extras [] gives a Union that
        /// yields x once, while logInfos null with extras [y] forwards the array [y] directly.
        /// </summary>
        public void Info(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            if (logInfos == null)
                Info(operation, operationStatus, message, exception, extraLogInfos);
            else if (extraLogInfos == null)
                Info(operation, operationStatus, message, exception, logInfos);
            else
                Info(operation, operationStatus, message, exception, logInfos.Union(extraLogInfos));
        }

        #endregion

        #region Warn Region

        /// <summary>
        /// Warn(op): reaches the five-argument Warn method through the four-argument params
        /// overload, with every optional argument null.
        /// </summary>
        public void Warn(Operation operation)
        {
            Warn(operation, (OperationStatus)null, (string)null, (LogInfo[])null);
        }

        public void Warn(Operation operation, params LogInfo[] logInfos)
        {
            Warn(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// No copy or enumeration happens here. A list the caller mutates before the message is
        /// formatted will show the mutation.
        /// </summary>
        public void Warn(Operation operation, IEnumerable<LogInfo> logInfos)
        {
            Warn(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        public void Warn(Operation operation, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Warn(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// The exception travels with null status and message. The trailing null array keeps
        /// logInfos null for the builder.
        /// </summary>
        public void Warn(Operation operation, Exception exception)
        {
            Warn(operation, (OperationStatus)null, (string)null, exception, (LogInfo[])null);
        }

        public void Warn(Operation operation, Exception exception, params LogInfo[] logInfos)
        {
            Warn(operation, (OperationStatus)null, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Warn(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Warn(operation, (OperationStatus)null, (string)null, exception, logInfos);
        }

        public void Warn(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Warn(operation, (OperationStatus)null, (string)null, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Operation and status only. The null message is typed as string so the call does not also
        /// match the exception overloads.
        /// </summary>
        public void Warn(Operation operation, OperationStatus operationStatus)
        {
            Warn(operation, operationStatus, (string)null, (LogInfo[])null);
        }

        public void Warn(Operation operation, OperationStatus operationStatus, Exception exception)
        {
            Warn(operation, operationStatus, (string)null, exception, (LogInfo[])null);
        }

        public void Warn(Operation operation, OperationStatus operationStatus, params LogInfo[] logInfos)
        {
            Warn(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// The sequence and status are forwarded with a null message and exception. The
        /// (Exception)null cast tells the compiler the sequence is the fifth argument, not the
        /// fourth.
        /// </summary>
        public void Warn(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos)
        {
            Warn(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        public void Warn(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Warn(operation, operationStatus, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        public void Warn(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] logInfos)
        {
            Warn(operation, operationStatus, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Warn(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Warn(operation, operationStatus, (string)null, exception, logInfos);
        }

        public void Warn(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Warn(operation, operationStatus, (string)null, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Text-only Warn. The builder gets this message with null operation, status, exception and
        /// logInfos.
        /// </summary>
        public void Warn(string message)
        {
            Warn((Operation)null, (OperationStatus)null, message, (LogInfo[])null);
        }

        public void Warn(string message, params LogInfo[] logInfos)
        {
            Warn((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Warn(string message, IEnumerable<LogInfo> logInfos)
        {
            Warn((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        /// <summary>
        /// Sends both data inputs into the merge step. A null extras array is handled there by
        /// forwarding logInfos alone.
        /// </summary>
        public void Warn(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Warn((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        public void Warn(string message, Exception exception)
        {
            Warn((Operation)null, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Warn(string message, Exception exception, params LogInfo[] logInfos)
        {
            Warn((Operation)null, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Warn(string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Warn((Operation)null, (OperationStatus)null, message, exception, logInfos);
        }

        public void Warn(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Warn((Operation)null, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Operation and message. The chain adds a null status, then a null exception, before
        /// WriteLog is reached.
        /// </summary>
        public void Warn(Operation operation, string message)
        {
            Warn(operation, (OperationStatus)null, message, (LogInfo[])null);
        }

        public void Warn(Operation operation, string message, params LogInfo[] logInfos)
        {
            Warn(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Warn(Operation operation, string message, IEnumerable<LogInfo> logInfos)
        {
            Warn(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Warn(Operation operation, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Warn(operation, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Example: Warn(op, "m", ex) arrives at the five-argument method as (op, null, "m", ex,
        /// null).
        /// </summary>
        public void Warn(Operation operation, string message, Exception exception)
        {
            Warn(operation, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Warn(Operation operation, string message, Exception exception, params LogInfo[] logInfos)
        {
            Warn(operation, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Warn(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Warn(operation, (OperationStatus)null, message, exception, logInfos);
        }

        public void Warn(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Warn(operation, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Full header without an exception or data. Both are filled with typed nulls along the
        /// way.
        /// </summary>
        public void Warn(Operation operation, OperationStatus operationStatus, string message)
        {
            Warn(operation, operationStatus, message, (LogInfo[])null);
        }

        public void Warn(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] logInfos)
        {
            Warn(operation, operationStatus, message, (Exception)null, logInfos);
        }

        public void Warn(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos)
        {
            Warn(operation, operationStatus, message, (Exception)null, logInfos);
        }

        /// <summary>
        /// Two data inputs with a null exception go to the merge. Order is preserved: all of
        /// logInfos first, then any extras not already seen.
        /// </summary>
        public void Warn(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Warn(operation, operationStatus, message, (Exception)null, logInfos, extraLogInfos);
        }

        public void Warn(Operation operation, OperationStatus operationStatus, string message, Exception exception)
        {
            Warn(operation, operationStatus, message, exception, (LogInfo[])null);
        }

        /// <summary>
        /// Casting the array to IEnumerable&lt;LogInfo&gt; is what lets this reach the final
        /// overload instead of calling itself forever.
        /// </summary>
        public void Warn(Operation operation, OperationStatus operationStatus, string message, Exception exception, params LogInfo[] logInfos)
        {
            Warn(operation, operationStatus, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        /// <summary>
        /// Final Warn step. WriteLog receives LogLevel.Warn and a closure, and formatting only
        /// happens if that closure is invoked.
        /// </summary>
        public void Warn(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            WriteLog(LogLevel.Warn, () => { return LogMessageBuilder.Build(operation, operationStatus, message, exception, logInfos); });
        }

        /// <summary>
        /// Merge for Warn. When both inputs are non-null, the forwarded sequence is a deferred
        /// Union, so duplicate removal runs only when the sequence is read.
        /// </summary>
        public void Warn(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            if (logInfos == null)
                Warn(operation, operationStatus, message, exception, extraLogInfos);
            else if (extraLogInfos == null)
                Warn(operation, operationStatus, message, exception, logInfos);
            else
                Warn(operation, operationStatus, message, exception, logInfos.Union(extraLogInfos));
        }

        #endregion

        #region Error Region

        /// <summary>
        /// Error(op): every other argument is a typed null, giving a single four-argument then
        /// five-argument path to WriteLog with LogLevel.Error.
        /// </summary>
        public void Error(Operation operation)
        {
            Error(operation, (OperationStatus)null, (string)null, (LogInfo[])null);
        }

        public void Error(Operation operation, params LogInfo[] logInfos)
        {
            Error(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        public void Error(Operation operation, IEnumerable<LogInfo> logInfos)
        {
            Error(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// Goes to the Error merge, which picks one input, or their Union, based on null checks
        /// alone.
        /// </summary>
        public void Error(Operation operation, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Error(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Exception with null status and message. The null array is kept as null rather than
        /// turned into an empty array.
        /// </summary>
        public void Error(Operation operation, Exception exception)
        {
            Error(operation, (OperationStatus)null, (string)null, exception, (LogInfo[])null);
        }

        public void Error(Operation operation, Exception exception, params LogInfo[] logInfos)
        {
            Error(operation, (OperationStatus)null, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Error(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Error(operation, (OperationStatus)null, (string)null, exception, logInfos);
        }

        public void Error(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Error(operation, (OperationStatus)null, (string)null, exception, logInfos, extraLogInfos);
        }

        public void Error(Operation operation, OperationStatus operationStatus)
        {
            Error(operation, operationStatus, (string)null, (LogInfo[])null);
        }

        /// <summary>
        /// Example: Error(op, status, ex) becomes Error(op, status, null, ex, null array), and the
        /// builder then receives a null message.
        /// </summary>
        public void Error(Operation operation, OperationStatus operationStatus, Exception exception)
        {
            Error(operation, operationStatus, (string)null, exception, (LogInfo[])null);
        }

        public void Error(Operation operation, OperationStatus operationStatus, params LogInfo[] logInfos)
        {
            Error(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        public void Error(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos)
        {
            Error(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// Status with two data inputs goes to the merge, with a null message and exception typed
        /// for resolution.
        /// </summary>
        public void Error(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Error(operation, operationStatus, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        public void Error(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] logInfos)
        {
            Error(operation, operationStatus, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Error(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Error(operation, operationStatus, (string)null, exception, logInfos);
        }

        public void Error(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Error(operation, operationStatus, (string)null, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Message-only Error. Operation, status, exception and logInfos all reach the builder as
        /// null.
        /// </summary>
        public void Error(string message)
        {
            Error((Operation)null, (OperationStatus)null, message, (LogInfo[])null);
        }

        public void Error(string message, params LogInfo[] logInfos)
        {
            Error((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Error(string message, IEnumerable<LogInfo> logInfos)
        {
            Error((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Error(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Error((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// A message and an exception, with no operation. The typed nulls send it through the
        /// params overload, which recasts the null array.
        /// </summary>
        public void Error(string message, Exception exception)
        {
            Error((Operation)null, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Error(string message, Exception exception, params LogInfo[] logInfos)
        {
            Error((Operation)null, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Error(string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Error((Operation)null, (OperationStatus)null, message, exception, logInfos);
        }

        public void Error(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Error((Operation)null, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        public void Error(Operation operation, string message)
        {
            Error(operation, (OperationStatus)null, message, (LogInfo[])null);
        }

        /// <summary>
        /// Operation, message and an array. The array is forwarded in normal form with a null
        /// exception inserted before it.
        /// </summary>
        public void Error(Operation operation, string message, params LogInfo[] logInfos)
        {
            Error(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Error(Operation operation, string message, IEnumerable<LogInfo> logInfos)
        {
            Error(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Error(Operation operation, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Error(operation, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Operation, message and an exception. The status is filled as a typed null to keep the
        /// string bound to the message slot.
        /// </summary>
        public void Error(Operation operation, string message, Exception exception)
        {
            Error(operation, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Error(Operation operation, string message, Exception exception, params LogInfo[] logInfos)
        {
            Error(operation, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Error(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Error(operation, (OperationStatus)null, message, exception, logInfos);
        }

        public void Error(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Error(operation, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Header-only Error. Compared with Error(op, status), the difference is the message
        /// argument.
        /// </summary>
        public void Error(Operation operation, OperationStatus operationStatus, string message)
        {
            Error(operation, operationStatus, message, (LogInfo[])null);
        }

        public void Error(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] logInfos)
        {
            Error(operation, operationStatus, message, (Exception)null, logInfos);
        }

        public void Error(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos)
        {
            Error(operation, operationStatus, message, (Exception)null, logInfos);
        }

        /// <summary>
        /// Both data inputs go to the merge with a null exception. An empty extras array still
        /// causes Union to drop repeats in logInfos.
        /// </summary>
        public void Error(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Error(operation, operationStatus, message, (Exception)null, logInfos, extraLogInfos);
        }

        public void Error(Operation operation, OperationStatus operationStatus, string message, Exception exception)
        {
            Error(operation, operationStatus, message, exception, (LogInfo[])null);
        }

        /// <summary>
        /// Without the cast to IEnumerable&lt;LogInfo&gt;, this call would resolve to itself and
        /// recurse until the stack overflows.
        /// </summary>
        public void Error(Operation operation, OperationStatus operationStatus, string message, Exception exception, params LogInfo[] logInfos)
        {
            Error(operation, operationStatus, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        /// <summary>
        /// Final Error step. The arguments are captured unformatted, and LogMessageBuilder.Build
        /// runs only inside WriteLog if the delegate is invoked.
        /// </summary>
        public void Error(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            WriteLog(LogLevel.Error, () => { return LogMessageBuilder.Build(operation, operationStatus, message, exception, logInfos); });
        }

        /// <summary>
        /// Merge for Error. Both null ends at the builder with null logInfos; one null passes the
        /// other through; both present yields their Union.
        /// </summary>
        public void Error(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            if (logInfos == null)
                Error(operation, operationStatus, message, exception, extraLogInfos);
            else if (extraLogInfos == null)
                Error(operation, operationStatus, message, exception, logInfos);
            else
                Error(operation, operationStatus, message, exception, logInfos.Union(extraLogInfos));
        }

        #endregion

        #region Fatal Region

        /// <summary>
        /// Fatal(op): the typed nulls pick the four-argument params overload, which adds the null
        /// exception before the five-argument Fatal method.
        /// </summary>
        public void Fatal(Operation operation)
        {
            Fatal(operation, (OperationStatus)null, (string)null, (LogInfo[])null);
        }

        public void Fatal(Operation operation, params LogInfo[] logInfos)
        {
            Fatal(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        public void Fatal(Operation operation, IEnumerable<LogInfo> logInfos)
        {
            Fatal(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// Goes to the Fatal merge. Passing no trailing values still creates an empty extras array,
        /// so the Union branch is taken.
        /// </summary>
        public void Fatal(Operation operation, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Fatal(operation, (OperationStatus)null, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Exception-only Fatal with an operation. Message and status reach the builder as null.
        /// </summary>
        public void Fatal(Operation operation, Exception exception)
        {
            Fatal(operation, (OperationStatus)null, (string)null, exception, (LogInfo[])null);
        }

        public void Fatal(Operation operation, Exception exception, params LogInfo[] logInfos)
        {
            Fatal(operation, (OperationStatus)null, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Fatal(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Fatal(operation, (OperationStatus)null, (string)null, exception, logInfos);
        }

        public void Fatal(Operation operation, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Fatal(operation, (OperationStatus)null, (string)null, exception, logInfos, extraLogInfos);
        }

        public void Fatal(Operation operation, OperationStatus operationStatus)
        {
            Fatal(operation, operationStatus, (string)null, (LogInfo[])null);
        }

        /// <summary>
        /// Example: Fatal(op, status, ex) arrives at the five-argument method as (op, status, null,
        /// ex, null).
        /// </summary>
        public void Fatal(Operation operation, OperationStatus operationStatus, Exception exception)
        {
            Fatal(operation, operationStatus, (string)null, exception, (LogInfo[])null);
        }

        public void Fatal(Operation operation, OperationStatus operationStatus, params LogInfo[] logInfos)
        {
            Fatal(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        public void Fatal(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos)
        {
            Fatal(operation, operationStatus, (string)null, (Exception)null, logInfos);
        }

        /// <summary>
        /// Status plus two data inputs, forwarded to the merge unchanged with a null message and
        /// exception.
        /// </summary>
        public void Fatal(Operation operation, OperationStatus operationStatus, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Fatal(operation, operationStatus, (string)null, (Exception)null, logInfos, extraLogInfos);
        }

        public void Fatal(Operation operation, OperationStatus operationStatus, Exception exception, params LogInfo[] logInfos)
        {
            Fatal(operation, operationStatus, (string)null, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Fatal(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Fatal(operation, operationStatus, (string)null, exception, logInfos);
        }

        public void Fatal(Operation operation, OperationStatus operationStatus, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Fatal(operation, operationStatus, (string)null, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Text-only Fatal. Nothing in this class stops or flushes anything after logging; the call
        /// returns once WriteLog returns.
        /// </summary>
        public void Fatal(string message)
        {
            Fatal((Operation)null, (OperationStatus)null, message, (LogInfo[])null);
        }

        public void Fatal(string message, params LogInfo[] logInfos)
        {
            Fatal((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Fatal(string message, IEnumerable<LogInfo> logInfos)
        {
            Fatal((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Fatal(string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Fatal((Operation)null, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// A message and an exception with no operation. Nulls for operation and status are typed
        /// so that this exact overload chain is chosen.
        /// </summary>
        public void Fatal(string message, Exception exception)
        {
            Fatal((Operation)null, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Fatal(string message, Exception exception, params LogInfo[] logInfos)
        {
            Fatal((Operation)null, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Fatal(string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Fatal((Operation)null, (OperationStatus)null, message, exception, logInfos);
        }

        public void Fatal(string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Fatal((Operation)null, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        public void Fatal(Operation operation, string message)
        {
            Fatal(operation, (OperationStatus)null, message, (LogInfo[])null);
        }

        /// <summary>
        /// Operation, message and an array. The null exception is inserted, and the array goes on
        /// in normal form.
        /// </summary>
        public void Fatal(Operation operation, string message, params LogInfo[] logInfos)
        {
            Fatal(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Fatal(Operation operation, string message, IEnumerable<LogInfo> logInfos)
        {
            Fatal(operation, (OperationStatus)null, message, (Exception)null, logInfos);
        }

        public void Fatal(Operation operation, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Fatal(operation, (OperationStatus)null, message, (Exception)null, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Operation, message and an exception. The null array keeps logInfos null down to the
        /// builder.
        /// </summary>
        public void Fatal(Operation operation, string message, Exception exception)
        {
            Fatal(operation, (OperationStatus)null, message, exception, (LogInfo[])null);
        }

        public void Fatal(Operation operation, string message, Exception exception, params LogInfo[] logInfos)
        {
            Fatal(operation, (OperationStatus)null, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        public void Fatal(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            Fatal(operation, (OperationStatus)null, message, exception, logInfos);
        }

        public void Fatal(Operation operation, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Fatal(operation, (OperationStatus)null, message, exception, logInfos, extraLogInfos);
        }

        /// <summary>
        /// Header-only Fatal. The exception and logInfos are supplied as typed nulls further down
        /// the chain.
        /// </summary>
        public void Fatal(Operation operation, OperationStatus operationStatus, string message)
        {
            Fatal(operation, operationStatus, message, (LogInfo[])null);
        }

        public void Fatal(Operation operation, OperationStatus operationStatus, string message, params LogInfo[] logInfos)
        {
            Fatal(operation, operationStatus, message, (Exception)null, logInfos);
        }

        public void Fatal(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos)
        {
            Fatal(operation, operationStatus, message, (Exception)null, logInfos);
        }

        /// <summary>
        /// Two data inputs with a null exception go to the merge. First-seen order is preserved
        /// across the two inputs.
        /// </summary>
        public void Fatal(Operation operation, OperationStatus operationStatus, string message, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            Fatal(operation, operationStatus, message, (Exception)null, logInfos, extraLogInfos);
        }

        public void Fatal(Operation operation, OperationStatus operationStatus, string message, Exception exception)
        {
            Fatal(operation, operationStatus, message, exception, (LogInfo[])null);
        }

        /// <summary>
        /// The cast to IEnumerable&lt;LogInfo&gt; is needed to reach the final overload; without
        /// it, this method would call itself.
        /// </summary>
        public void Fatal(Operation operation, OperationStatus operationStatus, string message, Exception exception, params LogInfo[] logInfos)
        {
            Fatal(operation, operationStatus, message, exception, (IEnumerable<LogInfo>)logInfos);
        }

        /// <summary>
        /// Final Fatal step. As at the other levels, WriteLog gets the level and a deferred Build
        /// call, and must invoke the delegate for any text to exist.
        /// </summary>
        public void Fatal(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos)
        {
            WriteLog(LogLevel.Fatal, () => { return LogMessageBuilder.Build(operation, operationStatus, message, exception, logInfos); });
        }

        /// <summary>
        /// Merge for Fatal, using the same branches as the other levels. For example, logInfos [a]
        /// with extras [a, b] yields a, b, because Union drops the second a.
        /// </summary>
        public void Fatal(Operation operation, OperationStatus operationStatus, string message, Exception exception, IEnumerable<LogInfo> logInfos, params LogInfo[] extraLogInfos)
        {
            // A null logInfos forwards extraLogInfos by itself. If that is also null, the params
            // overload receives a null array and passes it on unchanged.
            if (logInfos == null)
                Fatal(operation, operationStatus, message, exception, extraLogInfos);
            else if (extraLogInfos == null)
                Fatal(operation, operationStatus, message, exception, logInfos);
            else
                Fatal(operation, operationStatus, message, exception, logInfos.Union(extraLogInfos));
        }

        #endregion
    }
}
