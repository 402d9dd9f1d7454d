/*
 * Builds and parses a flat little-endian binary image of a block, its witness and precomputed
 * signature-recovery hints, so a stateless executor can reach each part by offset. An 88-byte
 * header holds magic, version, chain id, fork and total length. For each part it also holds either
 * an offset and length pair for a raw section or an offset for a count-prefixed item list. Every
 * section, list and item starts on an 8-byte boundary. Write encodes the block, computes
 * per-transaction sender hints, then makes a first image and scans it for recovery hints, and
 * writes a second image if any are found. Read checks the header, slices and copies sections and
 * lists, and returns a payload whose block is decoded only when its factory runs.
 */
using System;
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Valteren.Core;
using Valteren.Core.BlockAccessLists;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Core.Specs;
using Valteren.Crypto;
using Valteren.Evm.CodeAnalysis;
using Valteren.Consensus.Stateless;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Serialization.FluentRlp;
using Valteren.Serialization.Rlp;
using Valteren.Stateless.Execution.JSon;

namespace Valteren.Stateless.Execution.IO;

public static partial class TrustedInput
{
    /// <summary>
    /// Base schema id; SchemaIdOf ORs the fork into bits 8 to 14, so the low byte 0x01 and the top
    /// bit stay fixed.
    /// </summary>
    public const ushort SchemaId = 0x8001;
    /// <summary>
    /// "NTIN"
    /// </summary>
    public const uint Magic = 0x4E49_544E;
    /// <summary>
    /// Read accepts only this exact value at offset 4.
    /// </summary>
    public const uint Version = 1;
    /// <summary>
    /// Fixed header size and also the lowest offset any section or list may have; being a multiple
    /// of 8, it keeps the first section aligned.
    /// </summary>
    public const int HeaderLength = 88;

    /// <summary>
    /// Widths of the hint fields: a 32-byte message hash, a 64-byte signature, a 64-byte public key
    /// without its prefix byte, and a 32-byte value from WriteSignatureY.
    /// </summary>
    const int MessageLength = 32;
    const int SignatureLength = 64;
    const int KeyLength = 64;
    const int YLength = 32;
    /// <summary>
    /// Each list item starts with this many bytes; only the first four, the little-endian item
    /// length, are written or read here, and the rest stay zero.
    /// </summary>
    public const int ItemPrefixLength = 24;
    /// <summary>
    /// One sender hint per transaction, 96 bytes, stored as a key column followed by a Y column
    /// rather than interleaved.
    /// </summary>
    public const int SenderHintLength = KeyLength + YLength;
    /// <summary>
    /// One recovery hint is 193 bytes (message, signature, key, Y and a one-byte recovery id), also
    /// stored column by column.
    /// </summary>
    public const int RecoveryHintLength = MessageLength + SignatureLength + KeyLength + YLength + 1;
    /// <summary>
    /// Bytes of weight that HintWeights produces for each sender or recovery hint.
    /// </summary>
    const int WeightLength = 16;

    /// <summary>
    /// The chain id is a 64-bit value at 8; the fork is a 32-bit field at 16 holding a single byte.
    /// </summary>
    const int ChainIdOffset = 8;
    const int ForkOffset = 16;

    /// <summary>
    /// Each section field holds a 32-bit offset followed by a 32-bit length, so it takes 8 header
    /// bytes.
    /// </summary>
    const int BlockHeaderSection = 24;
    const int WithdrawalsSection = 32;
    const int BlockAccessListSection = 40;
    const int SenderHintsSection = 48;
    /// <summary>
    /// List fields hold only a 32-bit offset; the item count sits at the start of the list itself.
    /// </summary>
    const int TransactionsList = 56;
    const int WitnessHeadersList = 60;
    const int StateNodesList = 64;
    const int CodesList = 68;
    /// <summary>
    /// The 32-bit total length at 72 must equal the image length on read; bytes 76 to 79 stay zero
    /// and the recovery hints pair follows at 80.
    /// </summary>
    const int TotalLengthOffset = 72;
    const int RecoveryHintsSection = TotalLengthOffset + 8;
    /// <summary>
    /// A list starts with a 32-bit count padded to 8 bytes, which keeps the first item aligned.
    /// </summary>
    const int ListPrefixLength = 8;

    public static byte[] Write(ulong chainId, Block block, Witness witness)
        => Write(chainId, block, witness, null);

    /// <summary>
    /// With precompile inputs given, recovery hints are built directly and the image is written
    /// once; without them it falls back to the scanning overload.
    /// </summary>
    internal static byte[] Write(ulong chainId, Block block, Witness witness, IReadOnlyList<byte[]>? precompileInputs)
    {
        byte[][] encodedTransactions = new byte[block.Transactions.Length][];
        for (int i = 0; i < encodedTransactions.Length; i++)
        {
            // Transactions are stored without the typed envelope wrapping, and Read hands these
            // bytes back unchanged for decoding.
            encodedTransactions[i] = Rlp.Encode(block.Transactions[i], RlpBehaviors.SkipTypedWrapping);
        }

        return precompileInputs is null
            ? Write(chainId, ProtocolFork.Current, block, encodedTransactions, witness)
            : Write(chainId, ProtocolFork.Current, block, encodedTransactions, witness,
                SenderHints(chainId, ProtocolFork.Current, block, encodedTransactions),
                RecoveryHints(chainId, block, precompileInputs));
    }

    /// <summary>
    /// Two-pass build: a first image with sender hints and no recovery hints is passed to
    /// StatelessExecutor.CollectRecoveryInputs, and RecoveryHints turns that result into hint
    /// bytes.
    /// </summary>
    public static byte[] Write(ulong chainId, ProtocolFork fork, Block block,
        IReadOnlyList<byte[]> encodedTransactions, Witness witness)
    {
        byte[] senderHints = SenderHints(chainId, fork, block, encodedTransactions);
        byte[] scan = Write(chainId, fork, block, encodedTransactions, witness,
            senderHints, Array.Empty<byte>());
        byte[] recoveryHints = RecoveryHints(chainId, block, StatelessExecutor.CollectRecoveryInputs(scan));
        // When no signature resolves, the scan image is already final and no second write is done.
        return recoveryHints.Length == 0
            ? scan
            : Write(chainId, fork, block, encodedTransactions, witness, senderHints, recoveryHints);
    }

    /// <summary>
    /// Sizes the whole image first so it fits in one array, then writes the header and every
    /// section and list. The order of the WriteSection and WriteList calls fixes the layout and
    /// must match the sizes summed here.
    /// </summary>
    static byte[] Write(ulong chainId, ProtocolFork fork, Block block,
        IReadOnlyList<byte[]> encodedTransactions, Witness witness,
        byte[] senderHints, byte[] recoveryHints)
    {
        byte[] blockHeader = Rlp.Encode(block.Header);
        byte[] withdrawals = block.Withdrawals is null
            ? Array.Empty<byte>()
            : Rlp.Encode(block.Withdrawals);
        // An absent block access list or withdrawals list is written as an empty section, which
        // Read turns back into null.
        byte[] blockAccessList = block.EncodedBlockAccessList ?? Array.Empty<byte>();

        // Example: a 100-byte header RLP, no withdrawals, access list or hints, one 10-byte
        // transaction and empty witness lists give 88 + 104 + (8 + 24 + 16) + 8 + 8 + 8 = 264
        // bytes.
        int length = HeaderLength
            + Align(blockHeader.Length)
            + Align(withdrawals.Length)
            + Align(blockAccessList.Length)
            + Align(senderHints.Length)
            + Align(recoveryHints.Length)
            + ListLength(encodedTransactions, 0)
            + ListLength(witness.Headers, 0)
            + ListLength(witness.State, 0)
            + ListLength(witness.Codes, ExecutableCodeMemory.Padding);

        // A new array is zeroed, so alignment gaps, unused prefix bytes and code padding are all
        // zero without explicit writes.
        byte[] output = new byte[length];
        Span<byte> span = output;
        BinaryPrimitives.WriteUInt32LittleEndian(span, Magic);
        BinaryPrimitives.WriteUInt32LittleEndian(span[4..], Version);
        BinaryPrimitives.WriteUInt64LittleEndian(span[ChainIdOffset..], chainId);
        // The fork is narrowed to a byte but stored in a 32-bit field; SchemaIdOf rejects values
        // above 127 on read.
        BinaryPrimitives.WriteUInt32LittleEndian(span[ForkOffset..], (byte)fork);
        // Only 32 bits of length are written even though 8 bytes are reserved before the recovery
        // hints field.
        BinaryPrimitives.WriteUInt32LittleEndian(span[TotalLengthOffset..], (uint)length);

        int position = HeaderLength;
        // Each call returns the next 8-byte-aligned position after what it wrote.
        position = WriteSection(span, BlockHeaderSection, position, blockHeader);
        position = WriteSection(span, WithdrawalsSection, position, withdrawals);
        position = WriteSection(span, BlockAccessListSection, position, blockAccessList);
        position = WriteSection(span, SenderHintsSection, position, senderHints);
        position = WriteSection(span, RecoveryHintsSection, position, recoveryHints);
        position = WriteList(span, TransactionsList, position, encodedTransactions, 0);
        position = WriteList(span, WitnessHeadersList, position, witness.Headers, 0);
        position = WriteList(span, StateNodesList, position, witness.State, 0);
        // Codes get ExecutableCodeMemory.Padding extra zero bytes after each item, the same
        // padding ReadCodes requires.
        WriteList(span, CodesList, position, witness.Codes, ExecutableCodeMemory.Padding);
        return output;
    }

    /// <summary>
    /// Re-encodes a decoded stateless input as an image. The fork comes from the high byte of the
    /// payload's schema id, and the witness is disposed once the image is written.
    /// </summary>
    public static byte[] FromStatelessInput(ReadOnlySpan<byte> statelessInput)
    {
        StatelessPayload payload = InputDecoder.Decode(statelessInput);
        Block block = payload.GetBlock();
        using Witness witness = payload.Witness.ToWitness();
        return Write(payload.ChainId, (ProtocolFork)(byte)(payload.SchemaId >> 8), block, payload.EncodedTransactions, witness);
    }

    /// <summary>
    /// Returns the raw header RLP slice, bounds-checked by Section but not decoded.
    /// </summary>
    public static ReadOnlySpan<byte> BlockHeaderOf(ReadOnlySpan<byte> input) => Section(input, BlockHeaderSection);

    /// <summary>
    /// Reads the chain id without checking magic, version or length.
    /// </summary>
    public static ulong ChainIdOf(ReadOnlySpan<byte> input)
        => BinaryPrimitives.ReadUInt64LittleEndian(input[ChainIdOffset..]);

    /// <summary>
    /// Capping fork at 127 keeps it inside bits 8 to 14, so the top bit of SchemaId survives; fork
    /// 3 gives 0x8001 | 0x0300 = 0x8301.
    /// </summary>
    public static ushort SchemaIdOf(ReadOnlySpan<byte> input)
    {
        uint fork = BinaryPrimitives.ReadUInt32LittleEndian(input[ForkOffset..]);
        ArgumentOutOfRangeException.ThrowIfGreaterThan(fork, 127u);
        return (ushort)(SchemaId | fork << 8);
    }

    /// <summary>
    /// Recovers each transaction's public key from its signature and encoded bytes. A missing
    /// signature or failed recovery on any transaction drops all sender hints by returning an empty
    /// array, which Read accepts as no hints.
    /// </summary>
    static byte[] SenderHints(ulong chainId, ProtocolFork fork, Block block,
        IReadOnlyList<byte[]> encodedTransactions)
    {
        Transaction[] transactions = block.Transactions;
        ISpecProvider specs = StatelessSpecProvider.Create(chainId, fork,
            new ForkActivation(block.Number, block.Timestamp));
        // Legacy parity is passed as allowed only when the spec for this block does not validate
        // chain ids.
        bool legacyParityAllowed = !specs.GetSpec(block.Header).ValidateChainId;
        EthereumEcdsa ecdsa = new(chainId);
        byte[] hints = new byte[transactions.Length * SenderHintLength];
        // Layout is all keys first, then all Y values: 3 transactions put keys at bytes 0 to 191
        // and Ys at 192 to 287.
        Span<byte> keys = hints.AsSpan(0, transactions.Length * KeyLength);
        Span<byte> ys = hints.AsSpan(transactions.Length * KeyLength);
        // The key buffer has one extra leading byte, which Slice(1) drops when copying into the
        // 64-byte key column.
        Span<byte> key = stackalloc byte[KeyLength + 1];

        for (int i = 0; i < transactions.Length; i++)
        {
            Transaction transaction = transactions[i];
            Signature? signature = transaction.Signature;
            if (signature is null || !ecdsa.TryRecoverPublicKey(transaction, encodedTransactions[i], key,
                    legacyParityAllowed))
            {
                return [];
            }

            key.Slice(1).CopyTo(keys.Slice(i * KeyLength));
            WriteSignatureY(signature, ys.Slice(i * YLength, YLength));
        }

        return hints;
    }

    /// <summary>
    /// Both helpers derive the hint count from the length divided by 96. For 288 bytes the count is
    /// 3, the keys are the first 192 bytes and SignatureYs returns the last 96.
    /// </summary>
    internal static ReadOnlySpan<byte> SenderKeys(ReadOnlySpan<byte> senderHints)
        => senderHints[..(senderHints.Length / SenderHintLength * KeyLength)];

    internal static ReadOnlySpan<byte> SignatureYs(ReadOnlySpan<byte> senderHints)
        => senderHints[(senderHints.Length / SenderHintLength * KeyLength)..];

    /// <summary>
    /// Column order inside the recovery hint block; RecoveryHintColumn maps any value not listed to
    /// the flag column.
    /// </summary>
    internal enum RecoveryHintField { Message, Signature, Key, Y, Flag }

    /// <summary>
    /// Derives weights bound to the block hash and both hint blocks. Keccak over the hash and the
    /// two hint blocks gives a 32-byte prefix, and Keccak of that prefix plus a little-endian
    /// 32-bit counter yields 32 weight bytes per step. The result has 16 bytes per hint, with the
    /// last step truncated.
    /// </summary>
    internal static byte[] HintWeights(Hash256 blockHash, ReadOnlySpan<byte> senderHints,
        ReadOnlySpan<byte> recoveryHints)
    {
        byte[] context = new byte[Hash256.Size + senderHints.Length + recoveryHints.Length];
        blockHash.Bytes.CopyTo(context);
        senderHints.CopyTo(context.AsSpan(Hash256.Size));
        recoveryHints.CopyTo(context.AsSpan(Hash256.Size + senderHints.Length));
        ValueHash256 prefix = ValueKeccak.Compute(context);

        byte[] weights = new byte[(senderHints.Length / SenderHintLength
            + recoveryHints.Length / RecoveryHintLength) * WeightLength];
        Span<byte> counted = stackalloc byte[ValueHash256.Size + sizeof(int)];
        prefix.Bytes.CopyTo(counted);
        // Example: 3 sender hints and no recovery hints need 48 bytes, taken as all 32 bytes of
        // counter 0 and the first 16 of counter 1.
        for (int offset = 0, index = 0; offset < weights.Length; offset += ValueHash256.Size, index++)
        {
            BinaryPrimitives.WriteInt32LittleEndian(counted[ValueHash256.Size..], index);
            ReadOnlySpan<byte> block = ValueKeccak.Compute(counted).Bytes;
            block[..Math.Min(ValueHash256.Size, weights.Length - offset)].CopyTo(weights.AsSpan(offset));
        }
        return weights;
    }

    /// <summary>
    /// Columns are contiguous, so a field's column starts at its per-hint offset times the hint
    /// count. With 2 hints the signature column is bytes 64 to 191 and the flag column is the last
    /// 2 bytes, from 384.
    /// </summary>
    internal static ReadOnlySpan<byte> RecoveryHintColumn(ReadOnlySpan<byte> recoveryHints, RecoveryHintField field)
    {
        int count = recoveryHints.Length / RecoveryHintLength;
        (int offset, int width) = field switch
        {
            RecoveryHintField.Message => (0, MessageLength),
            RecoveryHintField.Signature => (MessageLength, SignatureLength),
            RecoveryHintField.Key => (MessageLength + SignatureLength, KeyLength),
            RecoveryHintField.Y => (MessageLength + SignatureLength + KeyLength, YLength),
            _ => (MessageLength + SignatureLength + KeyLength + YLength, 1),
        };
        return recoveryHints.Slice(offset * count, width * count);
    }

    /// <summary>
    /// Collects message hash and signature pairs from precompile inputs and from every
    /// authorization tuple, keeps those whose public key recovers, and writes them column by
    /// column. Duplicates are kept, and unrecoverable pairs are dropped without error.
    /// </summary>
    internal static byte[] RecoveryHints(ulong chainId, Block block, IReadOnlyList<byte[]> precompileInputs)
    {
        List<(ValueHash256 MessageHash, Signature Signature)> sources = [];
        // Shared 128-byte scratch buffer, reused for each precompile input and then for each
        // authorization signing payload.
        Span<byte> input = stackalloc byte[128];
        foreach (byte[] encoded in precompileInputs)
        {
            input.Clear();
            // Shorter inputs are zero-filled to 128 bytes and longer ones truncated, giving a
            // fixed hash, v word, r and s layout.
            encoded.AsSpan(0, Math.Min(encoded.Length, input.Length)).CopyTo(input);
            byte v = input[63];
            // A pair is taken only when the 32-byte v word has bytes 32 to 62 all zero and ends in
            // 27 or 28; any other input is skipped, not rejected.
            if (!input.Slice(32, 31).ContainsAnyExcept((byte)0) && (v == 27 || v == 28))
            {
                sources.Add((new ValueHash256(input[..32]),
                    new Signature(input.Slice(64, 64), Signature.GetRecoveryId(v))));
            }
        }
        foreach (Transaction transaction in block.Transactions)
        {
            if (transaction.AuthorizationList is null) continue;
            foreach (AuthorizationTuple authorization in transaction.AuthorizationList)
            {
                // The authorization's chain id, code address and nonce are encoded into the
                // scratch buffer, and the Keccak hash of those bytes is recorded as the signed
                // message.
                Span<byte> signing = input[..AuthorizationTupleDecoder
                    .GetSignaturePayloadLength(authorization.ChainId, authorization.CodeAddress, authorization.Nonce)];
                RlpWriter writer = RlpWriter.ContentWriter(signing);
                AuthorizationTupleDecoder.EncodeSignaturePayload(ref writer,
                    authorization.ChainId, authorization.CodeAddress, authorization.Nonce);
                // CheckLength confirms the writer filled exactly the computed payload length.
                Rlp.CheckLength(ref writer, signing.Length);
                sources.Add((ValueKeccak.Compute(signing), authorization.AuthoritySignature!));
            }
        }

        // A null recovery result drops that source, so count can be smaller than the number of
        // sources.
        EthereumEcdsa ecdsa = new(chainId);
        List<(ValueHash256 MessageHash, Signature Signature, PublicKey Key)> resolved = [];
        foreach ((ValueHash256 messageHash, Signature signature) in sources)
        {
            if (ecdsa.RecoverPublicKey(signature, messageHash) is { } publicKey)
            {
                resolved.Add((messageHash, signature, publicKey));
            }
        }

        // Splits the output into five consecutive columns sized by count; zero resolved sources
        // give an empty array.
        int count = resolved.Count;
        byte[] hints = new byte[count * RecoveryHintLength];
        Span<byte> messages = hints.AsSpan();
        Span<byte> signatures = messages.Slice(count * MessageLength);
        Span<byte> keys = signatures.Slice(count * SignatureLength);
        Span<byte> ys = keys.Slice(count * KeyLength);
        Span<byte> flags = ys.Slice(count * YLength);

        for (int i = 0; i < count; i++)
        {
            (ValueHash256 messageHash, Signature signature, PublicKey key) = resolved[i];
            messageHash.Bytes.CopyTo(messages.Slice(i * MessageLength));
            signature.Bytes.CopyTo(signatures.Slice(i * SignatureLength));
            key.Bytes.CopyTo(keys.Slice(i * KeyLength));
            WriteSignatureY(signature, ys.Slice(i * YLength, YLength));
            // The flag column stores the signature's recovery id, one byte per hint.
            flags[i] = signature.RecoveryId;
        }
        return hints;
    }

    [DoesNotReturn, StackTraceHidden]
    static void ThrowItemOutOfBounds() => throw new ArgumentException("Item out of bounds", "data");

    /// <summary>
    /// Reads the 32-bit length at the start of an item and checks that the prefix, the data and the
    /// required trailing padding all fit before the end of the input. The unsigned comparison also
    /// rejects a negative position. Example: a 100-byte input at position 40 leaves 36 bytes, so
    /// length 30 with padding 8 leaves 6 and throws.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    static int ItemLength(ReadOnlySpan<byte> input, int position, int padding)
    {
        if ((uint)position > (uint)(input.Length - ItemPrefixLength))
        {
            ThrowItemOutOfBounds();
        }
        // The position was checked above, so the four length bytes are read through a reference
        // without another bounds check.
        uint length = BinaryPrimitives.ReadUInt32LittleEndian(
            MemoryMarshal.CreateReadOnlySpan(ref Unsafe.Add(ref MemoryMarshal.GetReference(input),
            position), sizeof(uint)));
        uint remaining = (uint)(input.Length - position - ItemPrefixLength);
        if (length > remaining || remaining - length < (uint)padding)
        {
            ThrowItemOutOfBounds();
        }
        return (int)length;
    }

    /// <summary>
    /// Distance to the next item is the prefix plus the data and padding rounded up to 8; length 5
    /// with no padding gives 24 + 8 = 32.
    /// </summary>
    static int ItemStride(int length, int padding) => ItemPrefixLength + Align(length + padding);

    /// <summary>
    /// Copies the item so the result no longer depends on the input buffer.
    /// </summary>
    static byte[] Item(ReadOnlySpan<byte> input, int start, int length)
        => input.Slice(start, length).ToArray();

    /// <summary>
    /// Code bytes are copied through ExecutableCodeMemory instead of a plain array copy.
    /// </summary>
    static ReadOnlyMemory<byte> Code(ReadOnlySpan<byte> input, int start, int length)
        => ExecutableCodeMemory.Copy(input.Slice(start, length));

    /// <summary>
    /// Rounds up to a multiple of 8: 0 stays 0, 1 to 8 give 8, and 9 gives 16.
    /// </summary>
    static int Align(int length) => (length + 7) & ~7;

    /// <summary>
    /// Owned-list wrapper over decoded items; Dispose does nothing and AsSpan exposes the array
    /// itself without copying.
    /// </summary>
    sealed class ItemList(byte[][] items) : IOwnedReadOnlyList<byte[]>
    {
        public int Count => items.Length;
        public byte[] this[int index] => items[index];
        public ReadOnlySpan<byte[]> AsSpan() => items;
        public IEnumerator<byte[]> GetEnumerator() => ((IEnumerable<byte[]>)items).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() { }
    }

    /// <summary>
    /// Exposes codes both as byte arrays and as hash and code pairs. Each indexer call, enumeration
    /// and AsSpan copies bytes or recomputes Keccak, and nothing is cached.
    /// </summary>
    sealed class CodeList(ReadOnlyMemory<byte>[] codes) : IOwnedReadOnlyList<byte[]>, IReadOnlyList<(ValueHash256, ReadOnlyMemory<byte>)>
    {
        public int Count => codes.Length;
        public byte[] this[int index] => codes[index].ToArray();
        (ValueHash256, ReadOnlyMemory<byte>) IReadOnlyList<(ValueHash256, ReadOnlyMemory<byte>)>.this[int index]
            => (ValueKeccak.Compute(codes[index].Span), codes[index]);
        public ReadOnlySpan<byte[]> AsSpan()
        {
            byte[][] copied = new byte[codes.Length][];
            for (int i = 0; i < copied.Length; i++) copied[i] = codes[i].ToArray();
            return copied;
        }
        public IEnumerator<byte[]> GetEnumerator()
        {
            foreach (ReadOnlyMemory<byte> code in codes) yield return code.ToArray();
        }
        IEnumerator<(ValueHash256, ReadOnlyMemory<byte>)> IEnumerable<(ValueHash256, ReadOnlyMemory<byte>)>.GetEnumerator()
        {
            foreach (ReadOnlyMemory<byte> code in codes) yield return (ValueKeccak.Compute(code.Span), code);
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() { }
    }

    /// <summary>
    /// Matches the bytes WriteList writes: an 8-byte count prefix plus one stride per item, so an
    /// empty list takes 8 bytes.
    /// </summary>
    static int ListLength(IReadOnlyList<byte[]> items, int padding)
    {
        int length = ListPrefixLength;
        foreach (byte[] item in items)
        {
            length += ItemStride(item.Length, padding);
        }
        return length;
    }

    /// <summary>
    /// Records the section's offset and length in its header field pair and copies the bytes. An
    /// empty section still gets an aligned offset with length 0, which Section accepts.
    /// </summary>
    static int WriteSection(Span<byte> span, int field, int position, ReadOnlySpan<byte> section)
    {
        BinaryPrimitives.WriteUInt32LittleEndian(span[field..], (uint)position);
        BinaryPrimitives.WriteUInt32LittleEndian(span[(field + 4)..], (uint)section.Length);
        section.CopyTo(span[position..]);
        return position + Align(section.Length);
    }

    /// <summary>
    /// Stores only the list's offset in the header, then writes the count at the list start and
    /// each item's length and bytes. The other prefix bytes and the gaps keep the zeroes from
    /// allocation.
    /// </summary>
    static int WriteList(Span<byte> span, int field, int position, IReadOnlyList<byte[]> items, int padding)
    {
        BinaryPrimitives.WriteUInt32LittleEndian(span[field..], (uint)position);
        BinaryPrimitives.WriteUInt32LittleEndian(span[position..], (uint)items.Count);
        position += ListPrefixLength;
        foreach (byte[] item in items)
        {
            BinaryPrimitives.WriteUInt32LittleEndian(span[position..], (uint)item.Length);
            item.CopyTo(span[(position + ItemPrefixLength)..]);
            position += ItemStride(item.Length, padding);
        }
        return position;
    }

    /// <summary>
    /// Validates the header, decodes and hashes the block header at once, and checks hint sizes
    /// against the transaction count. It then copies lists and codes out of data and returns a
    /// payload whose block is built by CreateBlock only when requested.
    /// </summary>
    internal static TrustedPayload Read(ReadOnlySpan<byte> data)
    {
        // The total length must equal data.Length exactly, so trailing or missing bytes are
        // rejected before any section is sliced.
        if (data.Length < HeaderLength
            || BinaryPrimitives.ReadUInt32LittleEndian(data) != Magic
            || BinaryPrimitives.ReadUInt32LittleEndian(data[4..]) != Version
            || (int)BinaryPrimitives.ReadUInt32LittleEndian(data[TotalLengthOffset..]) != data.Length)
        {
            throw new ArgumentException("Not a trusted input", nameof(data));
        }

        ulong chainId = BinaryPrimitives.ReadUInt64LittleEndian(data[ChainIdOffset..]);
        // Runs before the fork is read so that a fork value above 127 throws here.
        ushort schemaId = SchemaIdOf(data);
        ProtocolFork fork = (ProtocolFork)(byte)BinaryPrimitives.ReadUInt32LittleEndian(data[ForkOffset..]);

        ReadOnlySpan<byte> rlp = Section(data, BlockHeaderSection);
        // The block hash is the Keccak of the stored header RLP and is assigned to the decoded
        // header below.
        Hash256 blockHash = Keccak.Compute(rlp);
        UInt256 seed = new(blockHash.Bytes, true);
        // Seeds SpanExtensions.SeedHashes with a value derived from this block's hash before any
        // further decoding.
        SpanExtensions.SeedHashes(ref seed);
        RlpReader blockHeaderContext = new(rlp);
        BlockHeader? header = Rlp.GetDecoderOrThrow<BlockHeader>().Decode(ref blockHeaderContext, RlpBehaviors.ExcludeHashes);
        if (header is null) throw new ArgumentException("No block header", nameof(data));
        // CheckEnd rejects bytes left over after the header.
        blockHeaderContext.CheckEnd();
        header.Hash = blockHash;
        // Marked post-merge unconditionally; CreateBlock later requires zero difficulty and nonce.
        header.IsPostMerge = true;

        ReadOnlySpan<byte> withdrawalsRlp = Section(data, WithdrawalsSection);
        ReadOnlySpan<byte> blockAccessListRlp = Section(data, BlockAccessListSection);
        byte[][] transactions = ReadItems(data, TransactionsList, 0);
        ReadOnlySpan<byte> senderHints = Section(data, SenderHintsSection);
        // Sender hints are all or nothing: empty, or exactly 96 bytes per transaction, as
        // SenderHints produces them.
        if (!senderHints.IsEmpty && senderHints.Length != transactions.Length * SenderHintLength)
        {
            throw new ArgumentException("Sender hints do not match the transactions", nameof(data));
        }
        ReadOnlySpan<byte> recoveryHints = Section(data, RecoveryHintsSection);
        // Recovery hints have no fixed count, so only whole 193-byte records are required.
        if (recoveryHints.Length % RecoveryHintLength != 0)
        {
            throw new ArgumentException("Recovery hints are not whole", nameof(data));
        }

        // Witness keys are always empty here; headers, state nodes and codes are copied out of
        // data, so the witness does not depend on the span.
        Witness witness = new()
        {
            Headers = new ItemList(ReadItems(data, WitnessHeadersList, 0)),
            State = new ItemList(ReadItems(data, StateNodesList, 0)),
            Codes = ReadCodes(data),
            Keys = ArrayPoolList<byte[]>.Empty(),
        };

        ForkActivation activation = new(header.Number, header.Timestamp);
        ISpecProvider specs = StatelessSpecProvider.Create(chainId, fork, activation);
        // Empty sections become null, reversing Write's encoding of absent values. Withdrawals are
        // decoded now, and the access list only in CreateBlock.
        Withdrawal[]? withdrawals = withdrawalsRlp.IsEmpty ? null : DecodeWithdrawals(withdrawalsRlp);
        byte[]? encodedBlockAccessList = blockAccessListRlp.IsEmpty ? null : blockAccessListRlp.ToArray();
        // Hint spans are copied to arrays because a span over data cannot be stored. The block
        // factory defers transaction decoding and the access list checks until it is called.
        return new TrustedPayload(
            () => CreateBlock(header, transactions, withdrawals, encodedBlockAccessList),
            witness, transactions, senderHints.ToArray(), recoveryHints.ToArray(), chainId, schemaId, blockHash, specs);
    }

    /// <summary>
    /// Builds the block on demand: it rejects a header with nonzero difficulty or nonce, decodes
    /// every transaction, and attaches the block access list in both decoded and encoded form.
    /// Uncles are always empty, and decoding failures raise InvalidOperationException.
    /// </summary>
    static Block CreateBlock(BlockHeader header, byte[][] encodedTransactions,
        Withdrawal[]? withdrawals, byte[]? encodedBlockAccessList)
    {
        if (!header.Difficulty.IsZero || header.Nonce != 0)
        {
            throw new ArgumentException("A proof-of-stake header must have zero difficulty and nonce");
        }

        TransactionDecodingResult decoded = TxsDecoder.DecodeTxsBorrowingBuffers(encodedTransactions);
        if (decoded.Error is not null) throw new InvalidOperationException(decoded.Error);

        Block block = new(header, decoded.Transactions, [], withdrawals);

        if (encodedBlockAccessList is not null)
        {
            if (!ExecutionPayloadV4.TryDecodeBlockAccessList(encodedBlockAccessList, out ReadOnlyBlockAccessList? blockAccessList, out string? error))
            {
                throw new InvalidOperationException(error);
            }

            block.BlockAccessList = blockAccessList;
            block.EncodedBlockAccessList = encodedBlockAccessList;
        }

        return block;
    }

    /// <summary>
    /// CheckEnd makes trailing bytes after the withdrawals list an error.
    /// </summary>
    static Withdrawal[] DecodeWithdrawals(ReadOnlySpan<byte> rlp)
    {
        RlpReader context = new(rlp);
        Withdrawal[] withdrawals = context.DecodeArray(Rlp.GetDecoderOrThrow<Withdrawal>());
        context.CheckEnd();
        return withdrawals;
    }

    /// <summary>
    /// Reads an offset and length pair. The offset must be 8-aligned and at least HeaderLength, and
    /// the sum is taken in 64 bits so a large length cannot wrap past the check; offset 96 with
    /// length 40 needs at least 136 bytes.
    /// </summary>
    static ReadOnlySpan<byte> Section(ReadOnlySpan<byte> data, int field)
    {
        uint offset = BinaryPrimitives.ReadUInt32LittleEndian(data[field..]);
        uint length = BinaryPrimitives.ReadUInt32LittleEndian(data[(field + 4)..]);
        if ((offset & 7) != 0 || offset < HeaderLength || offset + (ulong)length > (ulong)data.Length)
        {
            throw new ArgumentException("Section out of bounds", nameof(data));
        }
        return data.Slice((int)offset, (int)length);
    }

    /// <summary>
    /// Walks items from the list start; ItemLength bounds-checks each one before it is copied, and
    /// ItemStride moves to the next aligned item.
    /// </summary>
    static byte[][] ReadItems(ReadOnlySpan<byte> data, int field, int padding)
    {
        (int position, int count) = ListStart(data, field);
        byte[][] items = new byte[count][];
        for (int i = 0; i < items.Length; i++)
        {
            int length = ItemLength(data, position, padding);
            items[i] = Item(data, position + ItemPrefixLength, length);
            position += ItemStride(length, padding);
        }
        return items;
    }

    /// <summary>
    /// Same walk as ReadItems, but it requires ExecutableCodeMemory.Padding bytes after each code
    /// and copies the code through Code.
    /// </summary>
    static CodeList ReadCodes(ReadOnlySpan<byte> data)
    {
        (int position, int count) = ListStart(data, CodesList);
        ReadOnlyMemory<byte>[] codes = new ReadOnlyMemory<byte>[count];
        for (int i = 0; i < codes.Length; i++)
        {
            int length = ItemLength(data, position, ExecutableCodeMemory.Padding);
            codes[i] = Code(data, position + ItemPrefixLength, length);
            position += ItemStride(length, ExecutableCodeMemory.Padding);
        }
        return new CodeList(codes);
    }

    /// <summary>
    /// Checks the list offset as Section does, then caps the count at the bytes after the count
    /// prefix divided by 24, since each item needs at least its prefix. An oversized count
    /// therefore fails before any array is allocated. Example: 200-byte data with offset 96 leaves
    /// 96 bytes, allowing at most 4 items.
    /// </summary>
    static (int Position, int Count) ListStart(ReadOnlySpan<byte> data, int field)
    {
        uint offset = BinaryPrimitives.ReadUInt32LittleEndian(data[field..]);
        if ((offset & 7) != 0 || offset < HeaderLength || offset + (ulong)ListPrefixLength > (ulong)data.Length)
        {
            throw new ArgumentException("Item list out of bounds", nameof(data));
        }
        uint count = BinaryPrimitives.ReadUInt32LittleEndian(data[(int)offset..]);
        if (count > (uint)(data.Length - ((int)offset + ListPrefixLength)) / ItemPrefixLength)
        {
            throw new ArgumentException("Item count out of bounds", nameof(data));
        }
        return ((int)offset + ListPrefixLength, (int)count);
    }
}
