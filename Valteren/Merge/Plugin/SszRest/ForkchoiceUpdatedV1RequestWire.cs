/*
 * Defines the SSZ container for a forkchoice-updated request: a forkchoice state plus optional V1
 * payload attributes.
 */
using System.Buffers;
using System.Runtime.CompilerServices;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
namespace Valteren.Merge.Plugin.SszRest
{
    [SszContainer(false)]
    public partial struct ForkchoiceUpdatedV1RequestWire
    {
        public ForkchoiceStateWire ForkchoiceState { get; set; }

        /// <summary>
        /// The list holds at most one element, so it carries either no attributes or a single
        /// entry.
        /// </summary>
        [SszList(1)]
        public PayloadAttributesV1Wire[]? PayloadAttributes { get; set; }
    }
}
