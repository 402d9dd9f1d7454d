/*
 * Declares the two SSZ wire containers: a flag-and-body entry, and a response holding a list of at
 * most 32 such entries.
 */
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using Valteren.Serialization;
using Valteren.Core;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(false)]
public partial struct BodyEntryV2Wire
{
    public bool Available { get; set; }
    public ExecutionPayloadBodyV2Wire Body { get; set; }
}

[SszContainer(false)]
public partial struct PayloadBodiesV2ResponseWire
{
    [SszList(32)]
    public BodyEntryV2Wire[]? Entries { get; set; }
}
