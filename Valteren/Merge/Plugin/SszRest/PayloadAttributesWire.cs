/*
 * Declares the SSZ container form of payload attributes as a partial struct whose codec comes from
 * the container attribute; since SSZ lays out container fields in declaration order, reordering
 * these properties changes the wire format.
 */
using System.Buffers;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

using static Valteren.Serialization.SszCodecHelpers;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(isStableContainer: false)]
public partial struct PayloadAttributesWire : ISszPayloadAttributesWire
{
    public ulong Timestamp { get; set; }
    public Hash256? PrevRandao { get; set; }
    public Address? SuggestedFeeRecipient { get; set; }

    /// <summary>
    /// The SSZ list limit of 16 bounds the withdrawal count and also enters the list's hash tree
    /// root.
    /// </summary>
    [SszList(maxCount: 16)]
    public SszWithdrawal[]? Withdrawals { get; set; }

    public Hash256? ParentBeaconBlockRoot { get; set; }
    public ulong SlotNumber { get; set; }

    public ulong TargetGasLimit { get; set; }
}
