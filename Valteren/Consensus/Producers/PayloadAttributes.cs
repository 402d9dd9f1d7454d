using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.Consensus.Producers;

/// <summary>
/// What the consensus client asks a built payload to hold (forkchoiceUpdated): its timestamp, prevRandao and fee
/// recipient, from V2 the withdrawals, from V3 the parent beacon block root, from V4 the slot number.
/// </summary>
public class PayloadAttributes
{
    public ulong Timestamp { get; set; }

    public Hash256 PrevRandao { get; set; } = Keccak.Zero;

    public Address SuggestedFeeRecipient { get; set; } = Address.Zero;

    public Withdrawal[]? Withdrawals { get; set; }

    public Hash256? ParentBeaconBlockRoot { get; set; }

    public ulong? SlotNumber { get; set; }
}
