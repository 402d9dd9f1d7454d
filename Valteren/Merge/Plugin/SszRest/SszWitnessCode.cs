using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

[SszContainer(expandRoot: true)]
public partial struct SszWitnessCode
{
	/// <summary>
	/// List[bytes, 2^16]: bytecode blob. The SSZ shape permits an empty
	/// list.
	/// </summary>
	[SszList(65_536)]
	public byte[] Bytes { get; set; }
}
