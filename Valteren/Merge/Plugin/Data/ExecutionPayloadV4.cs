/*
 * Adds the block access list and slot number to the Cancun payload. Create fills the V3 fields
 * first, then copies the block's encoded list and header slot. The base TryGetBlock decodes the
 * list through TryDecodeBlockAccessList.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.BlockAccessLists;
using Valteren.Serialization.Rlp;

namespace Valteren.Merge.Plugin.Data;

/// <summary>The Amsterdam payload: the block access list (RLP, EIP-7928) and the slot number, always written.</summary>
public class ExecutionPayloadV4 : ExecutionPayloadV3, IExecutionPayloadFactory<ExecutionPayloadV4>
{
    /// <summary>
    /// Overrides the base's skip-when-null, so a null list is still written, as null.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public override byte[]? BlockAccessList { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public override ulong? SlotNumber { get; set; }

    public static new ExecutionPayloadV4 Create(Block block)
    {
        ExecutionPayloadV4 payload = FillV3(new ExecutionPayloadV4(), block);
        payload.BlockAccessList = block.EncodedBlockAccessList;
        payload.SlotNumber = block.Header.SlotNumber;
        return payload;
    }

    public static bool TryDecodeBlockAccessList(byte[] encoded, [NotNullWhen(true)] out ReadOnlyBlockAccessList? blockAccessList, [NotNullWhen(false)] out string? error)
        => BlockAccessListDecoder.TryDecode(encoded, out blockAccessList, out error);
}
