using Valteren.Core;
using Valteren.Serialization.FluentRlp;

namespace Valteren.Serialization.Rlp;

/// <summary>The transactions decoded, or the first decoding error.</summary>
public readonly record struct TransactionDecodingResult(Transaction[] Transactions, string? Error);

public static class TxsDecoder
{
    /// <summary>
    /// Decodes each transaction of a block body (typed ones as type byte and payload). The transactions' data
    /// points into the given arrays, which must not change while the transactions are used.
    /// </summary>
    public static TransactionDecodingResult DecodeTxsBorrowingBuffers(byte[][] encodedTransactions)
    {
        Transaction[] transactions = new Transaction[encodedTransactions.Length];
        for (int i = 0; i < transactions.Length; i++)
        {
            try
            {
                transactions[i] = TxDecoder.Decode(encodedTransactions[i]);
            }
            catch (RlpReaderException e)
            {
                return new TransactionDecodingResult([], $"Transaction {i} is not valid: {e.Message}");
            }
        }
        return new TransactionDecodingResult(transactions, null);
    }
}
