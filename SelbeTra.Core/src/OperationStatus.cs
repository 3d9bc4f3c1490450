namespace SelbeTra.Core;

/// <summary>
/// The status of an operation. The builder writes its name upper-cased.
/// </summary>
public class OperationStatus
{
    public string Name { get; }

    public OperationStatus(string name)
    {
        Name = name;
    }
}
