using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.Core;

/// <summary>The address of a contract created by a transaction: the last 20 bytes of Keccak(RLP([sender, nonce])).</summary>
public static class ContractAddress
{
    public static Address From(Address deployer, UInt256 nonce)
    {
        Span<byte> nonceBytes = stackalloc byte[32];
        nonce.ToBigEndian(nonceBytes);
        int first = nonceBytes.IndexOfAnyExcept((byte)0);
        nonceBytes = nonceBytes[(first < 0 ? 32 : first)..];

        // RLP: a list of the 20-byte string and the nonce as a minimal big-endian integer (0 is the empty string).
        int nonceLength = nonceBytes.Length == 1 && nonceBytes[0] < 0x80 ? 1 : 1 + nonceBytes.Length;
        Span<byte> rlp = stackalloc byte[1 + 1 + Address.Size + nonceLength];
        rlp[0] = (byte)(0xc0 + rlp.Length - 1);
        rlp[1] = 0x80 + Address.Size;
        deployer.Bytes.CopyTo(rlp[2..]);
        Span<byte> nonceRlp = rlp[(2 + Address.Size)..];
        if (nonceLength == 1 && nonceBytes.Length == 1) nonceRlp[0] = nonceBytes[0];
        else
        {
            nonceRlp[0] = (byte)(0x80 + nonceBytes.Length);
            nonceBytes.CopyTo(nonceRlp[1..]);
        }

        return new Address(Keccak.Compute(rlp).Bytes[12..]);
    }
}
