/*
 * Reads and writes a block header as one RLP list whose fields are told apart only by position, so
 * Decode's reads and Write's writes must stay in the same order. Decode reads the fifteen fixed
 * fields, then each optional field only while the list still has items. Write emits the fixed
 * fields, then the optional ones up to the count that OptionalCount derives from which fields are
 * set.
 */
using System.Buffers.Binary;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization.FluentRlp;

namespace Valteren.Serialization.Rlp;

/// <summary>
/// The header list: the 15 fields of every fork, then base fee, withdrawals root, blob gas used, excess blob gas,
/// parent beacon block root, requests hash, block access list hash and slot number, each written up to the last
/// one the header has.
/// </summary>
public sealed class HeaderDecoder : IRlpValueDecoder<BlockHeader>
{
    /// <summary>
    /// One shared instance, which Rlp.GetDecoderOrThrow hands out for BlockHeader.
    /// </summary>
    public static readonly HeaderDecoder Instance = new();

    /// <summary>
    /// Reads the list at the reader's position. A field of the wrong size or kind throws
    /// RlpReaderException from the reader helpers.
    /// </summary>
    public BlockHeader? Decode(scoped ref RlpReader reader, RlpBehaviors behaviors = RlpBehaviors.None)
        => reader.ReadSequence(behaviors, static (scoped ref RlpReader fields, RlpBehaviors behaviors) =>
        {
            Hash256 parentHash = fields.ReadHash();
            Hash256 unclesHash = fields.ReadHash();
            // ReadAddress turns an empty string into null, so a header with an empty beneficiary
            // is refused here. Any length other than Address.Size has already thrown inside
            // ReadAddress.
            Address beneficiary = fields.ReadAddress() ?? throw new RlpReaderException("RLP header has no beneficiary");
            Hash256 stateRoot = fields.ReadHash();
            Hash256 txRoot = fields.ReadHash();
            Hash256 receiptsRoot = fields.ReadHash();
            // The bloom must be exactly Bloom.ByteLength bytes.
            Bloom bloom = new(fields.ReadFixed(Bloom.ByteLength));
            UInt256 difficulty = fields.ReadUInt256();
            ulong number = fields.ReadInteger<ulong>();
            ulong gasLimit = fields.ReadInteger<ulong>();
            ulong gasUsed = fields.ReadInteger<ulong>();
            ulong timestamp = fields.ReadInteger<ulong>();
            // ToArray copies the bytes, so the header keeps no span into the input.
            byte[] extraData = fields.ReadBytes().ToArray();
            // MixHash and Nonce are read inside the initializer after extraData, which keeps them
            // in list order. The nonce must be exactly 8 bytes and is read big-endian.
            BlockHeader header = new(parentHash, unclesHash, beneficiary, difficulty, number, gasLimit, timestamp, extraData)
            {
                StateRoot = stateRoot,
                TxRoot = txRoot,
                ReceiptsRoot = receiptsRoot,
                Bloom = bloom,
                GasUsed = gasUsed,
                MixHash = fields.ReadHash(),
                Nonce = BinaryPrimitives.ReadUInt64BigEndian(fields.ReadFixed(sizeof(ulong))),
            };
            // Each later field is read only while items remain, so a shorter header stops early
            // and leaves the rest unset. A field can only be reached by reading every field before
            // it.
            if (fields.HasNext) header.BaseFeePerGas = fields.ReadUInt256();
            if (fields.HasNext) header.WithdrawalsRoot = fields.ReadHash();
            if (fields.HasNext) header.BlobGasUsed = fields.ReadInteger<ulong>();
            if (fields.HasNext) header.ExcessBlobGas = fields.ReadInteger<ulong>();
            if (fields.HasNext) header.ParentBeaconBlockRoot = fields.ReadHash();
            if (fields.HasNext) header.RequestsHash = fields.ReadHash();
            if (fields.HasNext) header.BlockAccessListHash = fields.ReadHash();
            if (fields.HasNext) header.SlotNumber = fields.ReadInteger<ulong>();
            return header;
        });

    /// <summary>
    /// Rlp.Encode calls this twice, once to measure and once to fill, so both calls must write the
    /// same items.
    /// </summary>
    internal static void Write(ref RlpWriter writer, BlockHeader header)
        => writer.WriteSequence(header, static (ref RlpWriter writer, BlockHeader header) =>
        {
            WriteHash(ref writer, header.ParentHash);
            WriteHash(ref writer, header.UnclesHash);
            // A null beneficiary is written as an empty string, which Decode reads back as null
            // and refuses.
            writer.Write(header.Beneficiary?.Bytes ?? []);
            WriteHash(ref writer, header.StateRoot);
            WriteHash(ref writer, header.TxRoot);
            WriteHash(ref writer, header.ReceiptsRoot);
            writer.Write((header.Bloom ?? Bloom.Empty).Bytes);
            writer.WriteUInt256(header.Difficulty);
            writer.Write(header.Number);
            writer.Write(header.GasLimit);
            writer.Write(header.GasUsed);
            writer.Write(header.Timestamp);
            writer.Write(header.ExtraData ?? []);
            // A missing mix hash is written as the zero hash, which keeps the 32 bytes that
            // Decode's ReadHash requires.
            WriteHash(ref writer, header.MixHash ?? Hash256.Zero);
            // The nonce is written as 8 fixed big-endian bytes rather than as an integer, matching
            // ReadFixed(sizeof(ulong)) in Decode. A nonce of 0 writes eight zero bytes, not an
            // empty string.
            Span<byte> nonce = stackalloc byte[sizeof(ulong)];
            BinaryPrimitives.WriteUInt64BigEndian(nonce, header.Nonce);
            writer.Write(nonce);

            // Suppose only the base fee and the parent beacon root are set. Then count is 5, so
            // the base fee, withdrawals root, blob gas used, excess blob gas and beacon root are
            // written. The unset ones in between go out as an empty string (hashes) or 0
            // (numbers).
            int count = OptionalCount(header);
            if (count > 0) writer.WriteUInt256(header.BaseFeePerGas);
            if (count > 1) WriteHash(ref writer, header.WithdrawalsRoot);
            if (count > 2) writer.Write(header.BlobGasUsed ?? 0);
            if (count > 3) writer.Write(header.ExcessBlobGas ?? 0);
            if (count > 4) WriteHash(ref writer, header.ParentBeaconBlockRoot);
            if (count > 5) WriteHash(ref writer, header.RequestsHash);
            if (count > 6) WriteHash(ref writer, header.BlockAccessListHash);
            if (count > 7) writer.Write(header.SlotNumber ?? 0);
        });

    /// <summary>How many of the optional fields are written: up to the last one set (a base fee counts when not zero).</summary>
    private static int OptionalCount(BlockHeader header)
    {
        // The flags follow the order of the writes in Write. The base fee counts as present only
        // when it is not zero.
        bool[] present =
        [
            !header.BaseFeePerGas.IsZero, header.WithdrawalsRoot is not null, header.BlobGasUsed is not null,
            header.ExcessBlobGas is not null, header.ParentBeaconBlockRoot is not null, header.RequestsHash is not null,
            header.BlockAccessListHash is not null, header.SlotNumber is not null,
        ];
        // LastIndexOf gives -1 when no flag is set, so the count is 0 and only the fifteen fixed
        // fields are written.
        return Array.LastIndexOf(present, true) + 1;
    }

    /// <summary>
    /// A null hash is written as an empty string.
    /// </summary>
    private static void WriteHash(ref RlpWriter writer, Hash256? hash) => writer.Write(hash is null ? [] : hash.Bytes);
}
