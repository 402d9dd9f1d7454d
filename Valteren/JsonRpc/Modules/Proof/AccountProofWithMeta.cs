namespace Valteren.JsonRpc.Modules.Proof;

/// <summary>An account proof with the cost of building it. 004's committed contract gives no members for it.</summary>
public class AccountProofWithMeta
{
}
