using System.Collections.Generic;
using Valteren.Core;
using Valteren.Int256;

namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>The storage slots asked for, by account.</summary>
public class StorageValuesRequest
{
    /// <summary>The most slots one request may ask for.</summary>
    private const int MaxSlots = 1024;

    public Dictionary<Address, UInt256[]> Entries { get; } = new();

    public bool TooManySlots => TotalSlots > MaxSlots;

    public int TotalSlots
    {
        get
        {
            int total = 0;
            foreach (UInt256[] slots in Entries.Values) total += slots.Length;
            return total;
        }
    }
}
