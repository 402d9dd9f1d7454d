/*
 * Builds and checks a binary proof of which transaction positions in one block touch each address
 * in that block's stored traces. Create walks every traced call tree and groups positions by
 * address. It writes a header that ties the record to the block number, the block hash, the trace
 * blob and the transaction hashes, then the sorted groups, then a trailing SHA-256 of the whole
 * record. Match re-checks every bound value and the record's structure, and throws
 * InvalidDataException on any inconsistency; a version mismatch returns null instead.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.JsonRpc.TraceStore.Ots;

internal static class TracePositionRecord
{
    internal const int Version = 2;
    /// <summary>
    /// Shared caps: Create returns null when input passes any of them, while Match treats a header
    /// that passes them as invalid.
    /// </summary>
    internal const int MaxBlobBytes = 2 * 1024 * 1024;
    internal const int MaxTransactions = 16_384;
    internal const int MaxNodes = 32_768;
    internal const int MaxAddresses = 8192;
    internal const int MaxPositions = 65_536;
    internal const int MaxRecordBytes = 512 * 1024;
    /// <summary>
    /// Header layout: magic at 0, version at 4 and again at 8, block number at 12, block hash at
    /// 20, transaction count at 52, blob length at 56, group count at 60, position total at 64,
    /// blob digest at 68, transaction-hash digest at 100.
    /// </summary>
    private const int HeaderSize = 132;
    private const int DigestSize = 32;

    internal static byte[]? Create(
        Block block,
        List<ParityLikeTxTrace> traces,
        ReadOnlySpan<byte> blob,
        CancellationToken ct)
    {
        // Oversized input means no record, not an error.
        if (block.Transactions.Length > MaxTransactions || blob.Length > MaxBlobBytes)
            return null;

        string? error = OtsTraceReader.Validate(block, traces, ct);
        if (error is not null) throw new InvalidDataException(error);

        // groups maps each address to its transaction positions; pending is an explicit stack, so
        // deep call trees never recurse; total counts distinct address-position pairs.
        Dictionary<Address, HashSet<int>> groups = [];
        Stack<ParityTraceAction> pending = [];
        int nodes = 0;
        int total = 0;
        foreach (ParityLikeTxTrace trace in traces)
        {
            ct.ThrowIfCancellationRequested();
            if (trace.TransactionHash is null) continue;
            int position = trace.TransactionPosition!.Value;
            pending.Push(trace.Action);
            while (pending.TryPop(out ParityTraceAction? action))
            {
                ct.ThrowIfCancellationRequested();
                // nodes counts every visited action in the whole block, so the cap limits total
                // work rather than per-transaction depth.
                if (++nodes > MaxNodes || action is null || action.Subtraces is null) return null;
                // Addresses come from the sender, the recipient, a created contract's address and
                // the destination resolved by OtsRpcModule; Track ignores nulls and fails only
                // when a cap is passed.
                if (!Track(action.From, position) || !Track(action.To, position)
                    || !Track(action.Result?.Address, position) || !Track(OtsRpcModule.GetDestination(action, trace.Action, block.Transactions[position]), position))
                    return null;
                // Checked before pushing children, so visited plus queued nodes never exceed
                // MaxNodes.
                if ((long)nodes + pending.Count + action.Subtraces.Count > MaxNodes) return null;
                foreach (ParityTraceAction subtrace in action.Subtraces) pending.Push(subtrace);
            }
        }

        // Example: two addresses with three positions in total give 132 + 32 + 2*24 + 3*4 = 224
        // bytes.
        int recordSize = checked(HeaderSize + DigestSize + groups.Count * 24 + total * 4);
        if (recordSize > MaxRecordBytes) return null;
        byte[] record = new byte[recordSize];
        "OTP1"u8.CopyTo(record);
        Write(record, 4, Version);
        Write(record, 8, Version);
        BinaryPrimitives.WriteUInt64LittleEndian(record.AsSpan(12), block.Number);
        block.Hash!.Bytes.CopyTo(record.AsSpan(20, DigestSize));
        Write(record, 52, block.Transactions.Length);
        Write(record, 56, blob.Length);
        Write(record, 60, groups.Count);
        Write(record, 64, total);
        SHA256.HashData(blob, record.AsSpan(68, DigestSize));
        HashTransactions(block, record.AsSpan(100, DigestSize), ct);

        Address[] addresses = new Address[groups.Count];
        groups.Keys.CopyTo(addresses, 0);
        // Byte-wise sorted addresses and positions make the bytes deterministic, so rebuilding a
        // block yields an identical record; Match also requires this order.
        Array.Sort(addresses, static (a, b) => a.Bytes.SequenceCompareTo(b.Bytes));
        int offset = HeaderSize;
        foreach (Address address in addresses)
        {
            ct.ThrowIfCancellationRequested();
            address.Bytes.CopyTo(record.AsSpan(offset, Address.Size));
            HashSet<int> positions = groups[address];
            // Each group has a 24-byte entry, the address followed by its count, and then that
            // many ascending 4-byte positions.
            Write(record, offset + Address.Size, positions.Count);
            offset += 24;
            int[] sorted = new int[positions.Count];
            positions.CopyTo(sorted);
            Array.Sort(sorted);
            foreach (int position in sorted)
            {
                Write(record, offset, position);
                offset += 4;
            }
        }

        // The trailing digest covers every byte before it; offset now sits exactly at the final
        // DigestSize bytes.
        SHA256.HashData(record.AsSpan(0, offset), record.AsSpan(offset));
        return record;

        bool Track(Address? address, int position)
        {
            if (address is null) return true;
            if (!groups.TryGetValue(address, out HashSet<int>? positions))
            {
                if (groups.Count == MaxAddresses) return false;
                groups.Add(address, positions = []);
            }

            // A repeated position for the same address neither grows total nor fails.
            if (!positions.Add(position)) return true;
            return ++total <= MaxPositions;
        }
    }

    internal static bool[]? Match(
        ReadOnlySpan<byte> record,
        Block block,
        Address address,
        ReadOnlySpan<byte> blob,
        CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();
        if (record.Length < 8 || !record[..4].SequenceEqual("OTP1"u8))
            throw Invalid();
        // Another version returns null before this layout's length rules are applied, so records
        // of other layouts are ignored rather than rejected.
        if (Read(record, 4) != Version) return null;
        if (record.Length < 12) throw Invalid();
        if (Read(record, 8) != Version) return null;
        if (record.Length is < HeaderSize + DigestSize or > MaxRecordBytes) throw Invalid();
        int transactions = Read(record, 52);
        int groupCount = Read(record, 60);
        int positionCount = Read(record, 64);
        // The uint casts make negative counts fail the upper bounds; the exact length equation
        // ties the header counts to the bytes present.
        if ((uint)transactions > MaxTransactions || transactions != block.Transactions.Length
            || (uint)groupCount > MaxAddresses || (uint)positionCount > MaxPositions
            || Read(record, 56) != blob.Length
            || blob.IsEmpty || blob.Length > MaxBlobBytes
            || BinaryPrimitives.ReadUInt64LittleEndian(record[12..]) != block.Number
            || !record.Slice(20, DigestSize).SequenceEqual(block.Hash!.Bytes)
            || record.Length != HeaderSize + DigestSize + groupCount * 24 + positionCount * 4)
            throw Invalid();

        Span<byte> digest = stackalloc byte[DigestSize];
        // Checks the trailing digest, then the blob digest, then the transaction-hash digest,
        // reusing one buffer for all three.
        SHA256.HashData(record[..^DigestSize], digest);
        if (!digest.SequenceEqual(record[^DigestSize..])) throw Invalid();
        SHA256.HashData(blob, digest);
        if (!digest.SequenceEqual(record.Slice(68, DigestSize))) throw Invalid();
        HashTransactions(block, digest, ct);
        if (!digest.SequenceEqual(record.Slice(100, DigestSize))) throw Invalid();

        int offset = HeaderSize;
        int matchOffset = 0;
        int matchCount = 0;
        int observed = 0;
        ReadOnlySpan<byte> previous = default;
        // The loop walks every group even after a match, so all of the structure is checked before
        // any result is returned.
        for (int group = 0; group < groupCount; group++)
        {
            ct.ThrowIfCancellationRequested();
            if (offset > record.Length - DigestSize - 24) throw Invalid();
            ReadOnlySpan<byte> current = record.Slice(offset, Address.Size);
            // Strictly increasing addresses rule out duplicates, so at most one group can match.
            if (group != 0 && previous.SequenceCompareTo(current) >= 0) throw Invalid();
            previous = current;
            int count = Read(record, offset + Address.Size);
            offset += 24;
            // count must be positive and must fit both the positions the header still declares and
            // the bytes left before the digest.
            if (count <= 0 || count > positionCount - observed || count > (record.Length - DigestSize - offset) / 4)
                throw Invalid();
            if (current.SequenceEqual(address.Bytes))
            {
                matchOffset = offset;
                matchCount = count;
            }

            int previousPosition = -1;
            for (int item = 0; item < count; item++)
            {
                ct.ThrowIfCancellationRequested();
                int position = Read(record, offset);
                // Positions below the transaction count and strictly ascending let them index
                // result directly.
                if ((uint)position >= (uint)transactions || position <= previousPosition) throw Invalid();
                previousPosition = position;
                offset += 4;
            }

            observed += count;
        }

        if (observed != positionCount || offset != record.Length - DigestSize) throw Invalid();
        var result = new bool[transactions];
        // With no matching group, matchCount stays zero and every flag is false. Example:
        // positions 0 and 3 in a four-transaction block give true, false, false, true.
        for (int item = 0; item < matchCount; item++) result[Read(record, matchOffset + item * 4)] = true;
        ct.ThrowIfCancellationRequested();
        return result;
    }

    /// <summary>
    /// A block with no transactions hashes empty input; a transaction without a hash makes the
    /// record invalid.
    /// </summary>
    private static void HashTransactions(Block block, Span<byte> destination, CancellationToken ct)
    {
        using IncrementalHash hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
        foreach (Transaction transaction in block.Transactions)
        {
            ct.ThrowIfCancellationRequested();
            Hash256? id = transaction.Hash;
            if (id is null) throw Invalid();
            hash.AppendData(id.Bytes);
        }

        hash.GetHashAndReset(destination);
    }

    private static int Read(ReadOnlySpan<byte> value, int offset)
        => BinaryPrimitives.ReadInt32LittleEndian(value[offset..]);

    private static void Write(Span<byte> value, int offset, int number)
        => BinaryPrimitives.WriteInt32LittleEndian(value[offset..], number);

    private static InvalidDataException Invalid() => new("Invalid trace position proof.");
}
