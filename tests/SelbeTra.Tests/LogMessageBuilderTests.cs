/*
 * Checks the order and filtering rules of the static LogMessageBuilder.Build. It joins key=value
 * pairs with commas in a fixed order: Operation, OperationStatus, Message, the details, then the
 * exception keys. Null, blank or empty values leave their key out.
 */
using System;

using SelbeTra.Core;

using Xunit;

namespace SelbeTra.Tests;

public class LogMessageBuilderTests
{
    private static LogInfo Detail(string key, string value) => new LogInfo(new LogInfoKey(key), value);

    [Fact]
    public void Build_WritesOperationStatusMessageDetailsAndExceptionInOrder()
    {
        // Throwing and catching gives the exception a StackTrace, so the StackTrace key appears
        // and closes the line.
        Exception thrown;
        try { throw new InvalidOperationException("disk full"); }
        catch (Exception ex) { thrown = ex; }

        var line = LogMessageBuilder.Build(new Operation("Save"), new OperationStatus("Failed"), "Saving order",
            thrown, Detail("OrderId", "7"), Detail("User", "ann"));

        Assert.Equal("Operation=Save,OperationStatus=FAILED,Message=Saving order,OrderId=7,User=ann,"
            + "Exception=System.InvalidOperationException,ExceptionMessage=disk full,StackTrace=" + thrown.StackTrace,
            line);
    }

    [Fact]
    public void LogInfo_NullObjectIsLeftOutAndDateTimeIsFormatted()
    {
        // With every fixed part null and the null detail dropped, only the DateTime detail
        // remains. It is rendered with its own format string, so the time of day disappears.
        var line = LogMessageBuilder.Build(null, null, null, null,
            new LogInfo(new LogInfoKey("Missing"), (object)null),
            new LogInfo(new LogInfoKey("Day"), new DateTime(2026, 3, 4, 5, 6, 7), "yyyy-MM-dd"));

        Assert.Equal("Day=2026-03-04", line);
    }

    /// <summary>
    /// A blank message counts as absent. When an exception is passed, the builder supplies its own
    /// fallback text for Message.
    /// </summary>
    [Fact]
    public void Message_WhitespaceIsAbsentAndAnExceptionWithoutMessageGetsTheFallback()
    {
        Assert.Equal("Operation=Ping", LogMessageBuilder.Build(new Operation("Ping"), null, "   ", null));

        // Never thrown, so it has no stack trace and that key is dropped.
        Assert.Equal("Message=An exception has occurred,Exception=System.Exception,ExceptionMessage=bad",
            LogMessageBuilder.Build(null, null, " ", new Exception("bad")));
    }

    [Fact]
    public void RepeatedKey_KeepsTheLastValueAndAnEmptyLastValueDropsTheKey()
    {
        // Traced: A=1 is replaced by A=3. B's last value is empty, so B vanishes. A detail keyed
        // Message replaces "hi" and keeps Message's fixed place ahead of A.
        var line = LogMessageBuilder.Build(null, null, "hi", null,
            Detail("A", "1"), Detail("B", "2"), Detail("A", "3"), Detail("B", ""), Detail("Message", "override"));

        Assert.Equal("Message=override,A=3", line);
    }
}
