using Valteren.Core;

namespace Valteren.JsonRpc.TraceStore.Ots;

/// <summary>
/// A thread's reusable staging of the addresses each transaction of one block touched, while the block is recovered from
/// its traces. <see cref="Current"/> holds the thread's instance; clearing it drops whatever a block left there.
/// </summary>
internal sealed class SameBlockTxDataStorage
{
    public static readonly ThreadLocal<SameBlockTxDataStorage?> Current = new();

    private readonly List<HashSet<Address>> _transactions = [];

    /// <summary>Starts a block of <paramref name="transactionCount"/> transactions, each with no addresses yet.</summary>
    public void Begin(int transactionCount)
    {
        while (_transactions.Count < transactionCount) _transactions.Add([]);
        for (int i = 0; i < transactionCount; i++) _transactions[i].Clear();
    }

    public void Add(int position, Address? address)
    {
        if (address is not null) _transactions[position].Add(address);
    }

    public HashSet<Address> this[int position] => _transactions[position];
}
