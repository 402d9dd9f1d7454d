using System.Text.Json.Serialization;

namespace Valteren.JsonRpc.Modules.Eth;

/// <summary>
/// The reply of eth_capabilities: which data the node serves. Transactions are served as far back as blocks, logs as
/// far back as receipts.
/// </summary>
public sealed record EthCapabilities(
    ChainHead Head,
    [property: JsonPropertyOrder(1)] ResourceAvailability State,
    [property: JsonPropertyOrder(4)] ResourceAvailability Receipts,
    [property: JsonPropertyOrder(5)] ResourceAvailability Blocks,
    [property: JsonPropertyOrder(6)] ResourceAvailability Stateproofs)
{
    [JsonPropertyOrder(2)]
    public ResourceAvailability Tx => Blocks;

    [JsonPropertyOrder(3)]
    public ResourceAvailability Logs => Receipts;
}
