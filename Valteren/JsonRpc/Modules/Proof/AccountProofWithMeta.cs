namespace Valteren.JsonRpc.Modules.Proof;

/// <summary>An account proof with the cost of building it.</summary>
public class AccountProofWithMeta
{
}
