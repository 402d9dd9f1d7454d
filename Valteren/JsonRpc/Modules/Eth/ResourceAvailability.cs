using System.Text.Json.Serialization;

namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>Whether a node serves one kind of data, and from which block on.</summary>
public readonly struct ResourceAvailability
{
    public bool Disabled { get; init; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ulong? OldestBlock { get; init; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public DeleteStrategy? DeleteStrategy { get; init; }
}
