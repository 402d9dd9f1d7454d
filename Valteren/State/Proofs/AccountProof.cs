namespace Valteren.State.Proofs;

/// <summary>An account proof (eth_getProof). No member of it is used here.</summary>
public class AccountProof
{
}
