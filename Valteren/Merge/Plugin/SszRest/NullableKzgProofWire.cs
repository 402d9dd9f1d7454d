/*
 * Carries an optional proof as an SSZ container whose one field is a list.
 */
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using Valteren.Serialization;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(nullableWrapper: true)]
public partial struct NullableKzgProofWire
{
    /// <summary>
    /// The list holds at most one element, so the proof is either absent or single.
    /// </summary>
    [SszList(1)]
    public SszKzgCommitment[]? Proof { get; set; }
}
