/*
 * Describes a peer's eth protocol state for JSON. A null difficulty is left out, and the head hash
 * is written under the name "head".
 */
using System.Text.Json.Serialization;
using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.JsonRpc.Modules.Parity;

/// <summary>A peer's eth protocol state in parity_netPeers.</summary>
public class EthProtocolInfo
{
    public byte Version { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public UInt256? Difficulty { get; set; }

    [JsonPropertyName("head")]
    public Hash256 HeadHash { get; set; }
}
