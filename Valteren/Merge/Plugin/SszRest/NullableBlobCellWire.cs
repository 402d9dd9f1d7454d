/*
 * Carries an optional blob cell as an SSZ container whose one field is a list.
 */
using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using Valteren.Serialization;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(nullableWrapper: true)]
public partial struct NullableBlobCellWire
{
    /// <summary>
    /// The list holds at most one element, so the cell is either absent or single.
    /// </summary>
    [SszList(1)]
    public SszBlobCell[]? Cell { get; set; }
}
