// Stand-in for libp2p core's PeerId: a peer's identity, compared by value.
using System.Security.Cryptography;

namespace Valteren.Libp2p.Core;

public sealed record PeerId(string Value)
{
    public static PeerId Random() => new(Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant());

    public override string ToString() => Value;
}
