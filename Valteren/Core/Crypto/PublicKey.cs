using System;
using System.Text.Json.Serialization;
using Valteren.Serialization.Json;

namespace Valteren.Core.Crypto;

/// <summary>An uncompressed secp256k1 public key without its 0x04 prefix (a node id).</summary>
[JsonConverter(typeof(PublicKeyHashedConverter))]
public class PublicKey
{
    public const int Length = 64;

    private readonly byte[] _bytes;

    public PublicKey(ReadOnlySpan<byte> bytes)
    {
        if (bytes.Length != Length) throw new ArgumentException($"A public key has {Length} bytes, not {bytes.Length}.", nameof(bytes));
        _bytes = bytes.ToArray();
    }

    public ReadOnlySpan<byte> Bytes => _bytes;

    /// <summary>Keccak of the key.</summary>
    public Hash256 Hash => Keccak.Compute(_bytes);

    public override string ToString() => "0x" + Convert.ToHexStringLower(_bytes);
}
