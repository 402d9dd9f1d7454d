/*
 * Builds the JSON-RPC view of a transaction: FromTransaction copies the common fields, then adds
 * the chain id, access list, fee caps, blob fields and signature parts only when the transaction's
 * type supports them, leaving the rest null. Block fields come from the TransactionForRpcContext.
 */
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.Facade.Eth.RpcTransaction;

/// <summary>A transaction as JSON-RPC returns it; the block fields are null for a transaction not in a block.</summary>
public class TransactionForRpc
{
    public TxType Type { get; set; }
    public Hash256? Hash { get; set; }
    public ulong? Nonce { get; set; }
    public Hash256? BlockHash { get; set; }
    public ulong? BlockNumber { get; set; }
    public long? TransactionIndex { get; set; }
    public Address? From { get; set; }
    public Address? To { get; set; }
    public UInt256? Value { get; set; }
    public ulong? Gas { get; set; }
    public UInt256? GasPrice { get; set; }
    public UInt256? MaxPriorityFeePerGas { get; set; }
    public UInt256? MaxFeePerGas { get; set; }
    public UInt256? MaxFeePerBlobGas { get; set; }
    public byte[]? Input { get; set; }
    public ulong? ChainId { get; set; }
    public AccessListForRpc? AccessList { get; set; }
    public byte[]?[]? BlobVersionedHashes { get; set; }
    public ulong? V { get; set; }
    public UInt256? R { get; set; }
    public UInt256? S { get; set; }
    public ulong? YParity { get; set; }

    /// <summary>
    /// The RPC form of <paramref name="transaction"/>. In a block, an EIP-1559 transaction's gas price is what it
    /// paid: the base fee plus its priority fee, at most its fee cap.
    /// </summary>
    public static TransactionForRpc FromTransaction(Transaction transaction, TransactionForRpcContext context)
    {
        // These fields are set for every type; GasPrice may be replaced below for EIP-1559
        // transactions.
        TransactionForRpc result = new()
        {
            Type = transaction.Type,
            Hash = transaction.Hash,
            Nonce = transaction.Nonce,
            BlockHash = context.BlockHash,
            BlockNumber = context.BlockNumber,
            TransactionIndex = context.TxIndex,
            From = transaction.SenderAddress,
            To = transaction.To,
            Value = transaction.Value,
            Gas = transaction.GasLimit,
            GasPrice = transaction.GasPrice,
            Input = transaction.Data.ToArray(),
        };

        // Legacy transactions get no ChainId; for other types a missing chain id falls back to the
        // context's.
        if (transaction.Type != TxType.Legacy) result.ChainId = transaction.ChainId ?? context.ChainId;
        // A type that supports access lists but has none gets an empty one, so the field is
        // written as [].
        if (transaction.SupportsAccessList) result.AccessList = AccessListForRpc.FromAccessList(transaction.AccessList ?? Core.Eip2930.AccessList.Empty);
        if (transaction.Supports1559)
        {
            result.MaxPriorityFeePerGas = transaction.MaxPriorityFeePerGas;
            result.MaxFeePerGas = transaction.MaxFeePerGas;
            // With no base fee in the context, GasPrice stays as copied above.
            if (context.BaseFee is UInt256 baseFee)
            {
                // For example, with base fee 10, priority fee 2 and cap 11, the 12 offered exceeds
                // the cap, so GasPrice is 11; with a cap of 15 it is 12.
                UInt256 paid = baseFee + transaction.MaxPriorityFeePerGas;
                result.GasPrice = paid < transaction.MaxFeePerGas ? paid : transaction.MaxFeePerGas;
            }
        }
        if (transaction.SupportsBlobs)
        {
            result.MaxFeePerBlobGas = transaction.MaxFeePerBlobGas;
            result.BlobVersionedHashes = transaction.BlobVersionedHashes;
        }

        // An unsigned transaction leaves V, R, S and YParity null.
        if (transaction.Signature is Signature signature)
        {
            // Legacy V is the signature's V value; typed transactions report the recovery id in
            // both V and YParity.
            result.V = transaction.Type == TxType.Legacy ? signature.V : signature.RecoveryId;
            // The R and S bytes are read as big-endian 256-bit numbers.
            result.R = new UInt256(signature.R.Span, isBigEndian: true);
            result.S = new UInt256(signature.S.Span, isBigEndian: true);
            if (transaction.Type != TxType.Legacy) result.YParity = signature.RecoveryId;
        }

        return result;
    }
}
