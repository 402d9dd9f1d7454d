/*
 * Encodes and decodes single transactions. Envelope writes the type byte (typed transactions only)
 * and the field list, ending with the tail the caller picks: the signature for Encode, nothing for
 * a typed signing hash, or EIP-155's chain id and two zeros for a chain-bound legacy one. Decode
 * takes the unwrapped form and uses the first byte to tell legacy from typed. ReadFields then
 * reads fields in the order WriteFields writes them, gated by the same Supports flags, and decoded
 * Data borrows the input memory.
 */
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Eip2930;
using Valteren.Int256;
using Valteren.Serialization.FluentRlp;
using Valteren.Serialization.FluentRlp.Instances;

namespace Valteren.Serialization.Rlp;

/// <summary>
/// Transactions of the legacy and EIP-2718 typed forms (access list, EIP-1559, blob, set code). A typed transaction
/// is its type byte followed by the RLP list of its fields; a legacy one is the list alone.
/// </summary>
public static class TxDecoder
{
    /// <summary>What the list holds after the fields: the signature, nothing (typed signing), or EIP-155's chain id, 0, 0.</summary>
    private enum Tail { Signature, None, ChainId }

    public static byte[] Encode(Transaction transaction, RlpBehaviors behaviors = RlpBehaviors.None)
    {
        byte[] envelope = Envelope(transaction, Tail.Signature, 0);
        // A legacy transaction, or a call with SkipTypedWrapping, gets the bare envelope. A typed
        // envelope is otherwise wrapped as one RLP byte string.
        if (transaction.Type == TxType.Legacy || (behaviors & RlpBehaviors.SkipTypedWrapping) != 0) return envelope;
        return Rlp.Encode(envelope, static (ref RlpWriter writer, byte[] envelope) => writer.Write(envelope));
    }

    /// <summary>
    /// The hash a sender signs. A legacy transaction signed for a chain (EIP-155) covers <paramref name="legacyChainId"/>
    /// too; a typed one carries its chain id among its fields.
    /// </summary>
    public static ValueHash256 GetSigningHash(Transaction transaction, ulong? legacyChainId)
        => ValueKeccak.Compute(transaction.Type == TxType.Legacy && legacyChainId is not null
            ? Envelope(transaction, Tail.ChainId, legacyChainId.Value)
            : Envelope(transaction, Tail.None, 0));

    /// <summary>Reads a transaction in the form <see cref="Encode"/> writes with <see cref="RlpBehaviors.SkipTypedWrapping"/>.</summary>
    public static Transaction Decode(ReadOnlyMemory<byte> envelope, RlpBehaviors behaviors = RlpBehaviors.None)
    {
        ReadOnlySpan<byte> span = envelope.Span;
        if (span.IsEmpty) throw new RlpReaderException("Empty transaction");
        // RLP list prefixes start at 0xC0, so a lower first byte is an EIP-2718 type byte. For
        // example, 0x02 starts a typed transaction and 0xF8 a legacy list.
        bool typed = span[0] < 0xC0;
        if (typed && (span[0] == 0 || span[0] > (byte)TxType.SetCode))
            throw new RlpReaderException($"Transaction type {span[0]} is not supported");
        Transaction transaction = new() { Type = typed ? (TxType)span[0] : TxType.Legacy };
        // For a typed transaction the reader starts after the type byte.
        RlpReader reader = new(typed ? span[1..] : span);
        reader.ReadSequence((transaction, envelope, typed ? 1 : 0), static (scoped ref RlpReader fields, (Transaction Tx, ReadOnlyMemory<byte> Envelope, int Start) ctx) =>
        {
            ReadFields(ref fields, ctx.Tx, ctx.Envelope, ctx.Start);
            return 0;
        });
        reader.CheckEnd();
        // The hash covers the whole span, type byte included. ExcludeHashes skips it.
        if ((behaviors & RlpBehaviors.ExcludeHashes) == 0) transaction.Hash = Keccak.Compute(span);
        return transaction;
    }

    private static void ReadFields(scoped ref RlpReader fields, Transaction tx, ReadOnlyMemory<byte> envelope, int start)
    {
        if (tx.Type != TxType.Legacy) tx.ChainId = fields.ReadInteger<ulong>();
        tx.Nonce = fields.ReadInteger<ulong>();
        // The first fee field always goes to GasPrice. For EIP-1559 types a second fee follows and
        // goes to DecodedMaxFeePerGas, matching WriteFields.
        tx.GasPrice = fields.ReadUInt256();
        if (tx.Supports1559) tx.DecodedMaxFeePerGas = fields.ReadUInt256();
        tx.GasLimit = fields.ReadInteger<ulong>();
        // An empty recipient reads as null.
        tx.To = fields.ReadAddress();
        tx.Value = fields.ReadUInt256();
        tx.Data = Borrow(envelope, fields.ReadBytes());
        if (tx.SupportsAccessList) tx.AccessList = ReadAccessList(ref fields);
        if (tx.SupportsBlobs)
        {
            tx.MaxFeePerBlobGas = fields.ReadUInt256();
            // Each blob hash must be exactly 32 bytes and is copied into its own array.
            tx.BlobVersionedHashes = fields.ReadArray<byte[]?>(static (scoped ref RlpReader items) => items.ReadFixed(Hash256.Size).ToArray());
        }
        if (tx.SupportsAuthorizationList) tx.AuthorizationList = fields.ReadArray(AuthorizationTupleDecoder.Decode);

        tx.Signature = ReadSignature(ref fields, tx.Type == TxType.Legacy);
        // A legacy chain id comes from the signature's V, so it is set only after the signature is
        // read.
        if (tx.Type == TxType.Legacy) tx.ChainId = tx.Signature.ChainId;
    }

    /// <summary>V, r and s. Typed transactions and authorizations carry the y parity, kept as V = 27 + parity like a pre-EIP-155 legacy one.</summary>
    internal static Signature ReadSignature(scoped ref RlpReader fields, bool legacy)
    {
        ulong v = fields.ReadInteger<ulong>();
        ReadOnlySpan<byte> r = fields.ReadBytes();
        ReadOnlySpan<byte> s = fields.ReadBytes();
        // r and s may be shorter than 32 bytes but never longer.
        if (r.Length > 32 || s.Length > 32) throw new RlpReaderException("Signature value longer than 32 bytes");
        if (!legacy)
        {
            if (v > 1) throw new RlpReaderException($"Y parity {v} is neither 0 nor 1");
            // The parity is stored as a pre-EIP-155 V, so parity 1 becomes V = 28.
            v += 27;
        }
        return new Signature(r, s, v);
    }

    /// <summary>The payload of an item read from <paramref name="envelope"/>, as memory over the same bytes.</summary>
    private static ReadOnlyMemory<byte> Borrow(ReadOnlyMemory<byte> envelope, ReadOnlySpan<byte> item)
    {
        // An empty payload has no position to measure, so it maps to empty memory.
        if (item.IsEmpty) return ReadOnlyMemory<byte>.Empty;
        // The offset is measured from the start of the envelope, so for a typed transaction it
        // includes the type byte. Data that starts 40 bytes in becomes envelope.Slice(40, length).
        int offset = (int)System.Runtime.CompilerServices.Unsafe.ByteOffset(
            ref System.Runtime.InteropServices.MemoryMarshal.GetReference(envelope.Span),
            ref System.Runtime.InteropServices.MemoryMarshal.GetReference(item));
        return envelope.Slice(offset, item.Length);
    }

    /// <summary>
    /// Each entry is [address, [key, …]], and each key must be exactly 32 bytes read big-endian.
    /// </summary>
    private static AccessList ReadAccessList(scoped ref RlpReader fields)
        => new(fields.ReadArray(static (scoped ref RlpReader entries) =>
            entries.ReadSequence(0, static (scoped ref RlpReader entry, int _) =>
            {
                Address address = new(entry.ReadFixed(Address.Size));
                UInt256[] keys = entry.ReadArray(static (scoped ref RlpReader keys) => new UInt256(keys.ReadFixed(32), isBigEndian: true));
                return (address, keys);
            })));

    private static byte[] Envelope(Transaction transaction, Tail tail, ulong chainId)
        => Rlp.Encode((transaction, tail, chainId), static (ref RlpWriter writer, (Transaction Tx, Tail Tail, ulong ChainId) ctx) =>
        {
            // The type byte is written raw with WriteEncoded, not as an RLP string, ahead of the
            // list.
            if (ctx.Tx.Type != TxType.Legacy) writer.WriteEncoded([(byte)ctx.Tx.Type]);
            writer.WriteSequence(ctx, static (ref RlpWriter writer, (Transaction Tx, Tail Tail, ulong ChainId) ctx) =>
                WriteFields(ref writer, ctx.Tx, ctx.Tail, ctx.ChainId));
        });

    private static void WriteFields(ref RlpWriter writer, Transaction tx, Tail tail, ulong chainId)
    {
        // A missing chain id is written as 0.
        if (tx.Type != TxType.Legacy) writer.Write(tx.ChainId ?? 0);
        writer.Write(tx.Nonce);
        writer.WriteUInt256(tx.GasPrice);
        if (tx.Supports1559) writer.WriteUInt256(tx.DecodedMaxFeePerGas);
        writer.Write(tx.GasLimit);
        // A null recipient is written as an empty string, which ReadAddress reads back as null.
        writer.Write(tx.To?.Bytes ?? []);
        writer.WriteUInt256(tx.Value);
        writer.Write(tx.Data.Span);
        // A missing access list is written as an empty list.
        if (tx.SupportsAccessList) WriteAccessList(ref writer, tx.AccessList ?? AccessList.Empty);
        if (tx.SupportsBlobs)
        {
            writer.WriteUInt256(tx.MaxFeePerBlobGas ?? UInt256.Zero);
            // Null hash entries are written as empty strings.
            writer.Write(tx.BlobVersionedHashes ?? [], static (ref RlpWriter writer, byte[]? hash) => writer.Write(hash ?? []));
        }
        if (tx.SupportsAuthorizationList) writer.Write(tx.AuthorizationList ?? [], AuthorizationTupleDecoder.Write);

        // Tail.None writes nothing after the fields, which is the form a typed signing hash
        // covers.
        switch (tail)
        {
            case Tail.Signature:
                WriteSignature(ref writer, tx.Signature, tx.Type == TxType.Legacy);
                break;
            case Tail.ChainId:
                // Under EIP-155 the chain id, 0 and 0 take the places of v, r and s.
                writer.Write(chainId);
                writer.Write(0);
                writer.Write(0);
                break;
        }
    }

    /// <summary>V as given for a legacy transaction, the y parity otherwise; r and s as integers. No signature writes zeros.</summary>
    internal static void WriteSignature(ref RlpWriter writer, Signature? signature, bool legacy)
    {
        // Legacy writes V as stored; typed writes RecoveryId as the parity. A null signature
        // writes 0 and two empty integers.
        writer.Write(signature is null ? 0 : legacy ? signature.V : signature.RecoveryId);
        // The first 32 signature bytes are r and the rest are s.
        writer.WriteIntegerBytes(signature is null ? [] : signature.Bytes[..32]);
        writer.WriteIntegerBytes(signature is null ? [] : signature.Bytes[32..]);
    }

    private static void WriteAccessList(ref RlpWriter writer, AccessList accessList)
        => writer.WriteSequence(accessList, static (ref RlpWriter writer, AccessList accessList) =>
        {
            // Each entry is written as [address, [key, …]].
            foreach ((Address address, AccessList.StorageKeysEnumerable keys) in accessList)
            {
                writer.WriteSequence((address, keys), static (ref RlpWriter writer, (Address Address, AccessList.StorageKeysEnumerable Keys) entry) =>
                {
                    writer.Write(entry.Address.Bytes);
                    writer.WriteSequence(entry.Keys, static (ref RlpWriter writer, AccessList.StorageKeysEnumerable keys) =>
                    {
                        Span<byte> key = stackalloc byte[32];
                        foreach (UInt256 storageKey in keys)
                        {
                            // Each key is written as the full 32 bytes, matching ReadFixed(32) in
                            // ReadAccessList. One stack buffer is reused for every key.
                            storageKey.ToBigEndian(key);
                            writer.Write(key);
                        }
                    });
                });
            }
        });
}
