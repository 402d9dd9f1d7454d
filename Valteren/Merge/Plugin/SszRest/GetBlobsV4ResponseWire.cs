using System.Buffers;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Response wrapper with a single field, a list of up to 128
/// <see cref="BlobV4EntryWire"/> entries. It encodes as a fixed 4-byte
/// offset followed by the inline list bytes.
/// </summary>
[SszContainer(expandRoot: false)]
public partial struct GetBlobsV4ResponseWire
{
	/// <summary>Response entries, at most 128.</summary>
	[SszList(128)]
	public BlobV4EntryWire[] Entries { get; set; }
}
