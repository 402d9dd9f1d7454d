using Valteren.JsonRpc.Data;

namespace Valteren.JsonRpc.Modules.Proof;

/// <summary>A receipt with the trie proofs of its transaction and itself and the RLP of the block header.</summary>
public class ReceiptWithProof
{
    public ReceiptForRpc Receipt { get; set; }
    public byte[][] TxProof { get; set; }
    public byte[][] ReceiptProof { get; set; }
    public byte[] BlockHeader { get; set; }
}
