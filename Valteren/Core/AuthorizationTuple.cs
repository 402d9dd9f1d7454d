using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.Core;

/// <summary>One entry of a set-code transaction's authorization list (EIP-7702).</summary>
public class AuthorizationTuple(UInt256 chainId, Address codeAddress, ulong nonce, Signature authoritySignature, Address? authority = null)
{
    public UInt256 ChainId { get; } = chainId;
    public Address CodeAddress { get; } = codeAddress;
    public ulong Nonce { get; } = nonce;
    public Signature AuthoritySignature { get; } = authoritySignature;

    /// <summary>The signer, once recovered.</summary>
    public Address? Authority { get; set; } = authority;
}
