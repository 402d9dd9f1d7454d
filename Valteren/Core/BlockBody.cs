/*
 * Holds a block's body, turning null transaction and uncle arrays into empty ones so readers need
 * no null test; only withdrawals may stay null.
 */
namespace Valteren.Core;

/// <summary>The transactions, uncles and withdrawals of a block.</summary>
public class BlockBody(Transaction[]? transactions, BlockHeader[]? uncles, Withdrawal[]? withdrawals = null)
{
    public BlockBody() : this(null, null) { }

    public Transaction[] Transactions { get; } = transactions ?? [];
    public BlockHeader[] Uncles { get; } = uncles ?? [];
    public Withdrawal[]? Withdrawals { get; } = withdrawals;
    public bool IsEmpty => Transactions.Length == 0 && Uncles.Length == 0 && (Withdrawals?.Length ?? 0) == 0;
}
