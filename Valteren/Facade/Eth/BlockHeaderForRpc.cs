/*
 * Holds block header fields in the JSON-RPC shape, without transactions, uncles, size or total
 * difficulty. Number, Hash, Nonce, LogsBloom and Miner are written even when null; fields marked
 * WhenWritingNull drop out when null; unmarked fields follow the serializer options.
 */
using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization.Json;

namespace Valteren.Facade.Eth;

/// <summary>A block header as JSON-RPC returns it.</summary>
public class BlockHeaderForRpc
{
    /// <summary>
    /// Omitted from output when null.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Address? Author { get; set; }

    /// <summary>
    /// Written as null rather than omitted when unset.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public ulong? Number { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public Hash256? Hash { get; set; }

    public Hash256? ParentHash { get; set; }

    /// <summary>
    /// Serialized as 8 big-endian hex bytes, so 66 becomes 0x0000000000000042; kept even when null.
    /// </summary>
    [JsonConverter(typeof(BlockNonceConverter))]
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public ulong? Nonce { get; set; }

    public Hash256? MixHash { get; set; }
    public Hash256? Sha3Uncles { get; set; }
    /// <summary>
    /// Signature and Step have no JSON ignore rule of their own.
    /// </summary>
    public byte[]? Signature { get; set; }

    [JsonConverter(typeof(NullableRawULongConverter))]
    public ulong? Step { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public Bloom? LogsBloom { get; set; }

    public Hash256? StateRoot { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public Address? Miner { get; set; }

    public UInt256 Difficulty { get; set; }
    public byte[] ExtraData { get; set; }
    public ulong GasLimit { get; set; }
    public ulong GasUsed { get; set; }
    public UInt256 Timestamp { get; set; }
    public Hash256? TransactionsRoot { get; set; }
    public Hash256? ReceiptsRoot { get; set; }

    /// <summary>
    /// Unlike BlockForRpc, where it carries no attribute, a null base fee is left out here.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public UInt256? BaseFeePerGas { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Hash256? WithdrawalsRoot { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ulong? BlobGasUsed { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ulong? ExcessBlobGas { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Hash256? ParentBeaconBlockRoot { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Hash256? RequestsHash { get; set; }

    /// <summary>
    /// Optional fields like this vanish from output when null.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ulong? SlotNumber { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Hash256? BlockAccessListHash { get; set; }
}
