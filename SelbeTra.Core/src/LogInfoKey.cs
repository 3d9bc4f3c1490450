namespace SelbeTra.Core;

/// <summary>
/// The key of one detail in a line. Two keys with the same name are equal, so the builder can
/// group details by key and keep the last value of a repeated key.
/// </summary>
public class LogInfoKey
{
    public static readonly LogInfoKey Operation = new LogInfoKey(nameof(Operation));
    public static readonly LogInfoKey OperationStatus = new LogInfoKey(nameof(OperationStatus));
    public static readonly LogInfoKey Message = new LogInfoKey(nameof(Message));
    public static readonly LogInfoKey Exception = new LogInfoKey(nameof(Exception));
    public static readonly LogInfoKey ExceptionMessage = new LogInfoKey(nameof(ExceptionMessage));
    public static readonly LogInfoKey StackTrace = new LogInfoKey(nameof(StackTrace));

    public string Name { get; }

    public LogInfoKey(string name)
    {
        Name = name;
    }

    public override bool Equals(object obj) => obj is LogInfoKey other && Name == other.Name;

    public override int GetHashCode() => Name?.GetHashCode() ?? 0;
}
