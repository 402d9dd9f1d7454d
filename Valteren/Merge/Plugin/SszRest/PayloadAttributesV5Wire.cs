using System.Buffers;
using System.Runtime.CompilerServices;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
namespace Valteren.Merge.Plugin.SszRest
{
    /// <summary>
    /// Wire format for engine_forkchoiceUpdatedV5RequestSsz PayloadAttributes argument.
    /// Contains the V4 Electra fields plus the SlotNumber (EIP-7843) and the EIP-7805 fields.
    /// </summary>
    [SszContainer(false)]
    public partial struct PayloadAttributesV5Wire : ISszPayloadAttributesWire
    {
        /// <summary>
        /// Field order is the wire order and the hashing order, so moving a property changes the
        /// encoding.
        /// </summary>
        public ulong Timestamp { get; set; }
        public Core.Crypto.Hash256? PrevRandao { get; set; }
        public Core.Address? SuggestedFeeRecipient { get; set; }
        [SszList(16)]
        public SszWithdrawal[]? Withdrawals { get; set; }
        public Core.Crypto.Hash256? ParentBeaconBlockRoot { get; set; }
        public ulong SlotNumber { get; set; }

        // EIP-7805: FOCIL
        public ulong TargetGasLimit { get; set; }

        /// <summary>
        /// At most 131072 entries; in SSZ this limit also sets the list's Merkle tree depth.
        /// </summary>
        [SszList(131072)]
        public SszTransaction[]? InclusionListTransactions { get; set; }
    }
}
