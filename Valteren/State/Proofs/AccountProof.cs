namespace Valteren.State.Proofs;

/// <summary>An account proof (eth_getProof). 004's committed contract gives no members for it.</summary>
public class AccountProof
{
}
