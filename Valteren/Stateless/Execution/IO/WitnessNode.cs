/*
 * Wraps the raw bytes of one witness node. While placement is active, it builds each node's
 * `byte[]` directly inside the input buffer instead of allocating. The required order is
 * `PlaceInInput` with the input and the offset of its state list, then the node constructions,
 * then `EndPlacement`, which clears the static `Placement` state and returns how many leading
 * input bytes were used. Between those calls, every span-constructed node reads and advances the
 * same static state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Valteren.Core.Extensions;
using Valteren.Int256;

namespace Valteren.Stateless.Execution.IO;

public readonly struct WitnessNode
{
    public WitnessNode(ReadOnlySpan<byte> node)
    {
        Bytes = Hold(node);
    }

    public WitnessNode(byte[] node)
    {
        Bytes = node;
    }

    public byte[] Bytes { get; }

    public ReadOnlySpan<byte> AsSpan() => Bytes;

    private const int ArrayPrefix = 3 * 8;

    private static bool CanPlaceInInput => true;

    internal static unsafe void PlaceInInput(ReadOnlySpan<byte> input, int stateList)
    {
        byte[] array = [];
        byte* data = Address(input);
        Placement.Free = Align(data);
        Placement.StateList = data + stateList;
        Placement.FirstNode = null;
        Placement.InputEnd = data + input.Length;
        // Reads the type word from an existing empty `byte[]`, so that placed arrays carry the
        // same type as real byte arrays.
        Placement.ArrayMethodTable = *(nint*)*(nint**)Unsafe.AsPointer(ref array);
    }

    internal static unsafe int EndPlacement(ReadOnlySpan<byte> input)
    {
        byte* next = Placement.Free;
        Placement.InputEnd = Placement.FirstNode = Placement.StateList = Placement.Free = null;
        // A null `Free` means no placement was active, so nothing in the input was used.
        if (next == null)
        {
            return 0;
        }

        byte* data = Address(input);
        // Used bytes are capped at the input length.
        return next <= data + input.Length ? (int)(next - data) : input.Length;
    }

    private static byte[] Copy(ReadOnlySpan<byte> node)
    {
        byte[] bytes = GC.AllocateUninitializedArray<byte>(node.Length);
        Valteren.Core.Extensions.Bytes.Copy(node, bytes);
        return bytes;
    }

    private static unsafe byte[] Hold(ReadOnlySpan<byte> node)
    {
        if (!CanPlaceInInput)
        {
            return Copy(node);
        }

        byte* data = Address(node);
        // Only nodes inside the state list region of the active input are placed. Anything else,
        // including any span while placement is inactive, is copied to a new array.
        if (data < Placement.StateList || data >= Placement.InputEnd)
        {
            return Copy(node);
        }

        if (Placement.FirstNode == null)
        {
            Placement.FirstNode = data;
        }

        byte* free = Placement.Free;
        // While `Free` is still before the first node and the new array would spill past the state
        // list start, packing jumps to the aligned first node and reuses space held by nodes that
        // have already been read.
        if (free < Placement.FirstNode && free + ArrayPrefix + node.Length > Placement.StateList)
        {
            free = Placement.Free = Align(Placement.FirstNode);
        }

        // Once packing is inside the node area, the array's data must begin at or before the
        // node's own bytes; otherwise the node is copied instead.
        if (free >= Placement.FirstNode && free + ArrayPrefix > data)
        {
            return Copy(node);
        }

        // Builds the array at `free`: the node bytes at `free+ArrayPrefix`, a zeroed word at
        // `free`, the type word at `free+8`, and the length at `free+16`. For an aligned `free`
        // and a 5-byte node, the data fills `free+24..free+29` and `Free` moves to `free+32`.
        Valteren.Core.Extensions.Bytes.Copy(node, new Span<byte>(free + ArrayPrefix, node.Length));
        *(long*)free = 0;
        *(nint*)(free + 8) = Placement.ArrayMethodTable;
        *(ulong*)(free + 16) = (uint)node.Length;
        Placement.Free = Align(free + ArrayPrefix + node.Length);
        nint pointer = (nint)(free + 8);
        // The returned reference points at the type word, `free+8`, not at the zeroed word before
        // it.
        return Unsafe.As<nint, byte[]>(ref pointer);
    }

    private static unsafe class Placement
    {
        public static unsafe byte* Free;
        public static unsafe byte* StateList;
        public static unsafe byte* FirstNode;
        public static unsafe byte* InputEnd;
        public static nint ArrayMethodTable;
    }

    private static unsafe byte* Address(ReadOnlySpan<byte> span) => (byte*)Unsafe.AsPointer(in MemoryMarshal.GetReference(span));

    private static unsafe byte* Align(byte* pointer) => (byte*)(((nint)pointer + 7) & ~7);
}
