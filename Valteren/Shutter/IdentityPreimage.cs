/*
 * Mutable struct holding identity preimage bytes, with Length declaring the 52-byte size.
 */
using System;
using System.Buffers.Binary;
using Valteren.Int256;

namespace Valteren.Shutter;

public struct IdentityPreimage(ReadOnlyMemory<byte> data)
{
    public const int Length = 52;

    public ReadOnlyMemory<byte> Data { readonly get; set; } = data;
}
