namespace Valteren.Facade.Eth.RpcTransaction;

/// <summary>A transaction submitted for signing. 004's committed contract gives no members for it.</summary>
public class SignableTransactionForRpc
{
}
