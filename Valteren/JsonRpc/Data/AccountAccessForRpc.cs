namespace Valteren.JsonRpc.Data;

/// <summary>The accesses of one account in a block access list.</summary>
public class AccountAccessForRpc
{
}
