/*
 * Declares the V2 and V3 forkchoice-update request containers, each a forkchoice state plus an
 * optional payload-attributes list, whose codec members are in the other partial part.
 */
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using System.Buffers;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(false)]
public partial struct ForkchoiceUpdatedV2RequestWire
{
    public ForkchoiceStateWire ForkchoiceState { get; set; }

    /// <summary>
    /// The limit of 1 is enforced by the codec when sizing, encoding, decoding and merkleizing.
    /// </summary>
    [SszList(1)]
    public PayloadAttributesV2Wire[]? PayloadAttributes { get; set; }
}

[SszContainer(false)]
public partial struct ForkchoiceUpdatedV3RequestWire
{
    public ForkchoiceStateWire ForkchoiceState { get; set; }

    [SszList(1)]
    public PayloadAttributesV3Wire[]? PayloadAttributes { get; set; }
}
