using System;

/// <summary>
/// Base of the virtual list's cells.
/// </summary>
[Serializable]
public abstract class ListVirtualCellBase
{
    public int Index { get; protected set; }
}
