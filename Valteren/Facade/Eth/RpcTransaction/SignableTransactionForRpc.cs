namespace Valteren.Facade.Eth.RpcTransaction;

/// <summary>A transaction submitted for signing.</summary>
public class SignableTransactionForRpc
{
}
