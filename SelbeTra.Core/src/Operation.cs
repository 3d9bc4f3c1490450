namespace SelbeTra.Core;

/// <summary>
/// The operation a line is about. The builder writes its name as given.
/// </summary>
public class Operation
{
    public string Name { get; }

    public Operation(string name)
    {
        Name = name;
    }
}
