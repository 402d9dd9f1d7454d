using System;
using Org.BouncyCastle.Crypto.Digests;

namespace Valteren.Core.Crypto;

/// <summary>Keccak-256 (the pre-standard SHA-3 padding Ethereum uses) returning a <see cref="ValueHash256"/>.</summary>
public static class ValueKeccak
{
    /// <summary>Keccak-256 of no bytes.</summary>
    public static readonly ValueHash256 OfAnEmptyString = Compute(ReadOnlySpan<byte>.Empty);

    /// <summary>Keccak-256 of the RLP of an empty string (0x80): the root of an empty trie.</summary>
    public static readonly ValueHash256 EmptyTreeHash = Compute([0x80]);

    /// <summary>Keccak-256 of the RLP of an empty list (0xc0).</summary>
    public static readonly ValueHash256 OfAnEmptySequenceRlp = Compute([0xc0]);

    public static ValueHash256 Compute(ReadOnlySpan<byte> input)
    {
        Span<byte> output = stackalloc byte[ValueHash256.Size];
        KeccakDigest digest = new(256);
        digest.BlockUpdate(input);
        digest.DoFinal(output);
        return new ValueHash256(output);
    }
}

/// <summary>Keccak-256 returning a <see cref="Hash256"/>.</summary>
public static class Keccak
{
    public static readonly Hash256 OfAnEmptyString = new(ValueKeccak.OfAnEmptyString);
    public static readonly Hash256 EmptyTreeHash = new(ValueKeccak.EmptyTreeHash);
    public static readonly Hash256 OfAnEmptySequenceRlp = new(ValueKeccak.OfAnEmptySequenceRlp);
    public static readonly Hash256 Zero = Hash256.Zero;

    public static Hash256 Compute(ReadOnlySpan<byte> input) => new(ValueKeccak.Compute(input));
}
