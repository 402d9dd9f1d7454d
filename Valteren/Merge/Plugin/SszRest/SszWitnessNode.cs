using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(expandRoot: true)]
public partial struct SszWitnessNode
{
	/// <summary>
	/// List[bytes, 2^10]: opaque state-trie node bytes. The SSZ shape
	/// permits an empty list.
	/// </summary>
	[SszList(1024)]
	public byte[] Bytes { get; set; }
}
