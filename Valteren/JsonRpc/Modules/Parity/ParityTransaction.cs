namespace Valteren.JsonRpc.Modules.Parity;

/// <summary>A pending transaction in parity_pendingTransactions. 004's committed contract gives no members for it.</summary>
public class ParityTransaction
{
}
