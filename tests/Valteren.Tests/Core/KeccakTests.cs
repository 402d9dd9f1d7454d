/*
 * Pins Keccak-256 digests, which differ from standardized SHA3-256: of empty input through
 * ValueKeccak, of "abc", and of the empty trie as Keccak.EmptyTreeHash.
 */
using Valteren.Core.Crypto;
using Xunit;

namespace Valteren.Tests.Core;

public class KeccakTests
{
    [Fact]
    public void Computes_keccak_256_not_sha3()
    {
        Assert.Equal("0xc5d2460186f7233c927e7db2dcc703c0e500b653ca82273b7bfad8045d85a470", ValueKeccak.Compute([]).ToString());
        Assert.Equal("0x4e03657aea45a94fc7d47ba826c8d667c0d1e6e33a64a036ec44f58fa12d6c45", Keccak.Compute("abc"u8).ToString());
        Assert.Equal("0x56e81f171bcc55a6ff8345e692c0f86e5b48e01b996cadc001622fb5e363b421", Keccak.EmptyTreeHash.ToString());
    }
}
