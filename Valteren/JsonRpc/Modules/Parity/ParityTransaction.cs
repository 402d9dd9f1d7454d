namespace Valteren.JsonRpc.Modules.Parity;

/// <summary>A pending transaction in parity_pendingTransactions.</summary>
public class ParityTransaction
{
}
