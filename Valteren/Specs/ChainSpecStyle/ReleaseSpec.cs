/*
 * A mutable set of rules for one release, named "Frontier" until it is set. IsPrecompile answers
 * from the EIP flags, so enabling a flag makes its precompile addresses count.
 */
using System;
using Valteren.Core;
using Valteren.Core.Specs;
using Valteren.Int256;

namespace Valteren.Specs.ChainSpecStyle;

public class ReleaseSpec : IReleaseSpec
{
    public string Name { get; set; } = "Frontier";
    public UInt256 BlockReward { get; set; }
    public ulong DifficultyBombDelay { get; set; }
    public ulong DifficultyBoundDivisor { get; set; }
    public ulong? FixedDifficulty { get; set; }
    public bool IsEip2Enabled { get; set; }
    public bool IsEip7Enabled { get; set; }
    public bool IsEip100Enabled { get; set; }
    public bool ValidateChainId { get; set; }

    /// <summary>Byzantium's precompiles 0x05-0x08 (modexp and the alt_bn128 ones, EIP-196/197/198).</summary>
    public bool IsEip198Enabled { get; set; }

    /// <summary>Istanbul's BLAKE2 F precompile 0x09.</summary>
    public bool IsEip152Enabled { get; set; }

    /// <summary>Cancun's point evaluation precompile 0x0a.</summary>
    public bool IsEip4844Enabled { get; set; }

    /// <summary>Prague's BLS12-381 precompiles 0x0b-0x11.</summary>
    public bool IsEip2537Enabled { get; set; }

    /// <summary>Osaka's secp256r1 precompile 0x100.</summary>
    public bool IsEip7951Enabled { get; set; }

    /// <summary>
    /// An address counts only when all bytes except the last two are zero and the low 16 bits fall
    /// in a range whose flag is on.
    /// </summary>
    public bool IsPrecompile(Address address)
    {
        ReadOnlySpan<byte> bytes = address.Bytes;
        // For example, 0x…0100 passes this check as 0x100, but any other non-zero high byte
        // returns false at once.
        if (bytes[..^2].ContainsAnyExcept((byte)0)) return false;

        // The last two bytes form a big-endian number, so 00 0a gives 10, the point evaluation
        // case. Addresses 0x01-0x04 count under every flag setting.
        return (bytes[^2] << 8 | bytes[^1]) switch
        {
            >= 0x01 and <= 0x04 => true,
            >= 0x05 and <= 0x08 => IsEip198Enabled,
            0x09 => IsEip152Enabled,
            0x0a => IsEip4844Enabled,
            >= 0x0b and <= 0x11 => IsEip2537Enabled,
            0x100 => IsEip7951Enabled,
            _ => false,
        };
    }
}
