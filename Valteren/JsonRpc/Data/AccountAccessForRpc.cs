namespace Valteren.JsonRpc.Data;

/// <summary>The accesses of one account in a block access list. 004's committed contract gives no members for it.</summary>
public class AccountAccessForRpc
{
}
