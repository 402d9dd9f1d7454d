using Valteren.Facade.Eth.RpcTransaction;

namespace Valteren.JsonRpc.Modules.Proof;

/// <summary>A transaction with the trie proof of it and the RLP of the block header.</summary>
public class TransactionForRpcWithProof
{
    public TransactionForRpc Transaction { get; set; }
    public byte[][] TxProof { get; set; }
    public byte[] BlockHeader { get; set; }
}
