/*
 * Keeps a per-block transaction-position record for canonical blocks in the address trace metadata
 * column, and answers address lookups from it. BuildNext lets one caller run at a time. It loads
 * the schema and progress lazily, then builds at most one block's record per call from the stored
 * trace blob. It writes that record together with the next block number and the built block's
 * hash. TryMatch returns null whenever no usable record exists, so callers use stored traces
 * instead, and it returns an error result when a record does not match its blob. A schema or
 * namespace mismatch disables both paths.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Db;
using Valteren.Db.LogIndex;
using Valteren.JsonRpc.Modules;
using Valteren.Logging;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc.TraceStore.Ots;

internal sealed partial class TracePositionSidecar(
    IColumnsDb<LogIndexColumns> db,
    IDb traces,
    ITraceSerializer<ParityLikeTxTrace> serializer,
    IBlockFinder blocks,
    ITraceStoreConfig config,
    ILogger logger)
{
    /// <summary>
    /// Schema, progress and per-block records all live in this column under Prefix keys.
    /// </summary>
    private readonly IDb _meta = db.GetColumnDb(LogIndexColumns.AddressTraceMeta);
    private readonly JsonSerializerOptions _options = EthereumJsonSerializer.JsonOptions;
    /// <summary>
    /// Set only once Load completes, and read by TryMatch without the writer guard; _loaded stops
    /// Load from running again, also after Disable.
    /// </summary>
    private volatile bool _ready;
    private bool _loaded;
    private bool _disabled;
    /// <summary>
    /// Number of the next block to build; it advances only after that block's progress has been
    /// published.
    /// </summary>
    private ulong _next;
    private int _building;
    /// <summary>
    /// Remembers the last pause reason, so a repeated pause warns only once until a block succeeds.
    /// </summary>
    private string? _lastPause;
    private int _loggedFirstMatch;

    internal const string Switch = "Valteren.Experimental.OtsPositionSidecarP1";
    private const int SerializerFormatVersion = 1;
    /// <summary>
    /// A key is Prefix, then a kind byte, then an optional block hash: kind 0 is the schema, 1 the
    /// progress, 2 a block's record.
    /// </summary>
    internal static readonly byte[] SchemaKey = Key(0);
    internal static readonly byte[] ProgressKey = Key(1);
    internal static ReadOnlySpan<byte> Prefix => "ots-pos-p1/"u8;
    /// <summary>
    /// Records hold the digest of the exact serialized blob, so they are only used with this exact
    /// serializer type and the shared JSON options.
    /// </summary>
    private bool Eligible => !_disabled && serializer.GetType() == typeof(ParityLikeTraceSerializer)
        && ReferenceEquals(_options, EthereumJsonSerializer.JsonOptions);

    internal SearchResult<bool[]>? TryMatch(Block block, Address address, CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();
        if (!_ready || !Eligible) return null;
        if ((config.TraceTypes & ParityTraceTypes.Trace) == 0)
            return new SearchResult<bool[]>("OTS requires TraceStore.TraceTypes to include Trace.", ErrorCodes.ResourceUnavailable);

        byte[] key = Key(2, block.Hash);
        // Each GetSpan is paired with DangerousReleaseMemory in a finally, early returns included.
        Span<byte> localRecord = _meta.GetSpan(key);
        try
        {
            if (localRecord.IsNull()) return null;
            Span<byte> blob = traces.GetSpan(block.Hash!);
            try
            {
                bool[]? matches = TracePositionRecord.Match(localRecord, block, address, blob, ct);
                // Eligible is rechecked after matching, so no result is returned once it no longer
                // holds.
                if (!Eligible) return null;
                if (matches is null) return null;
                // CompareExchange lets only the first successful match, across all threads, write
                // the log line.
                if (logger.IsInfo && Interlocked.CompareExchange(ref _loggedFirstMatch, 1, 0) == 0)
                    logger.Info($"Position sidecar first proof match: {block.Number} ({block.Hash}).");
                return new SearchResult<bool[]>(matches);
            }
            catch (InvalidDataException)
            {
                // A failed proof is reported as unavailable data rather than falling back to null.
                return new SearchResult<bool[]>($"Incomplete or inconsistent transaction traces for block {block.Number}.", ErrorCodes.ResourceUnavailable);
            }
            finally
            {
                traces.DangerousReleaseMemory(blob);
            }
        }
        finally
        {
            _meta.DangerousReleaseMemory(localRecord);
        }
    }

    internal bool BuildNext(TraceAddressIndex.Checkpoint coverage, CancellationToken ct)
    {
        // A concurrent second caller gets an exception instead of waiting.
        if (Interlocked.CompareExchange(ref _building, 1, 0) != 0)
            throw new InvalidOperationException("The position sidecar requires a single writer.");
        try { return BuildNextCore(coverage, ct); }
        finally { Volatile.Write(ref _building, 0); }
    }

    private bool BuildNextCore(TraceAddressIndex.Checkpoint coverage, CancellationToken ct)
    {
        ct.ThrowIfCancellationRequested();
        // Returns true only when one block was published; false means there was nothing to do, the
        // sidecar was not ready, or it paused.
        Block? head = Eligible ? blocks.Head : null;
        if (head is null) return false;
        if (!_loaded) Load(coverage, ct);
        // Stops past the coverage tip or within AddressIndexLag of the head. Example: head 1000
        // with lag 64 allows blocks up to 936, and a head below the lag allows none.
        if (!_ready || _next > (ulong)coverage.To
            || head.Number < (ulong)config.AddressIndexLag
            || _next > (ulong)((long)head.Number - config.AddressIndexLag)) return false;
        Block? block = blocks.FindBlock(_next);
        if (block is null) return Pause($"Block {_next} unavailable");
        if (!Canonical(block, coverage)) return Pause("Canonical sidecar coverage changed");

        byte[]? record = null;
        // Blocks with no transactions or with too many get no record, yet progress still moves
        // past them.
        if (block.Transactions.Length is > 0 and <= TracePositionRecord.MaxTransactions)
        {
            Span<byte> blob = traces.GetSpan(block.Hash!);
            try
            {
                if (blob.IsEmpty) return Pause($"Stored traces for block {_next} unavailable");
                // An oversized blob, a blob failing FitsInflatedLimit, or Create returning null
                // also leaves record null and lets progress advance.
                if (blob.Length <= TracePositionRecord.MaxBlobBytes && FitsInflatedLimit(blob, ct))
                {
                    List<ParityLikeTxTrace>? parsed = serializer.Deserialize(blob);
                    if (parsed is null) return Pause($"Stored traces for block {_next} unavailable");
                    record = TracePositionRecord.Create(block, parsed, blob, ct);
                }
            }
            catch (Exception ex) when (ex is InvalidDataException or JsonException or FormatException)
            {
                return Pause($"Stored traces for block {_next} invalid: {ex.Message}");
            }
            finally
            {
                traces.DangerousReleaseMemory(blob);
            }
        }

        byte[] sidecarKey = Key(2, block.Hash!);
        byte[]? existing = _meta.Get(sidecarKey);
        // An identical existing record is accepted, so a rebuild after lost progress passes; a
        // differing record, or no new record at all, halts progress.
        if (existing is not null && (record is null || !existing.SequenceEqual(record)))
            return Pause($"Existing position proof for block {_next} differs; no automatic overwrite");
        ct.ThrowIfCancellationRequested();
        // Canonical is checked again after building, because the chain may have changed while the
        // traces were read.
        if (!Eligible || !Canonical(block, coverage)) return false;

        // This block's hash lets Load confirm later that the checkpoint is still canonical.
        byte[] progress = Progress(block.Number + 1, block.Hash!);
        // The record is written only when absent, and the progress entry always goes in the same
        // batch.
        Publish(sidecarKey, existing is null ? record : null, progress);
        _next = block.Number + 1;
        _lastPause = null;
        if (_next > (ulong)coverage.To && logger.IsInfo)
            logger.Info($"Position sidecar caught up through {block.Number} ({block.Hash}).");
        return true;
    }

    private void Load(TraceAddressIndex.Checkpoint coverage, CancellationToken ct)
    {
        // On first run, finding keys under Prefix without a schema disables the sidecar; otherwise
        // the schema is written with progress at coverage.From.
        byte[] schema = Schema();
        byte[]? current = _meta.Get(SchemaKey);
        if (current is null)
        {
            foreach (byte[] key in _meta.GetAllKeys())
            {
                ct.ThrowIfCancellationRequested();
                if (key.AsSpan().StartsWith(Prefix)) { Disable("orphan position namespace"); return; }
            }

            Publish(SchemaKey, schema, Progress((ulong)coverage.From, Hash256.Zero));
        }
        else if (!current.AsSpan().SequenceEqual(schema))
        {
            // A stored schema that differs in any byte disables the sidecar, so records built
            // under other settings are never reused.
            Disable("incompatible position namespace");
            return;
        }

        _next = (ulong)coverage.From;
        byte[]? progressBytes = _meta.Get(ProgressKey);
        if (progressBytes is { Length: 40 })
        {
            // A checkpoint is kept only if it lies between coverage.From and coverage.To + 1 and,
            // unless it equals From, block checkpoint - 1 still has the stored hash; otherwise
            // building restarts at From.
            ulong checkpoint = BinaryPrimitives.ReadUInt64LittleEndian(progressBytes);
            if (checkpoint >= _next && checkpoint <= (ulong)coverage.To + 1
                && (checkpoint == _next || blocks.FindBlockHash(checkpoint - 1) == new Hash256(progressBytes.AsSpan(8))))
                _next = checkpoint;
        }

        _loaded = true;
        _ready = true;
        if (logger.IsInfo)
            logger.Info($"Position sidecar ready: next={_next}, eligible={Eligible}, schema={Convert.ToHexString(schema)}.");
    }

    private void Publish(byte[] key, byte[]? value, byte[] progress)
    {
        using (IColumnsWriteBatch<LogIndexColumns> batch = db.StartWriteBatch())
        {
            try
            {
                // When a set fails, the batch is cleared before disposal and the exception is
                // rethrown.
                IWriteBatch column = batch.GetColumnBatch(LogIndexColumns.AddressTraceMeta);
                if (value is not null) column.Set(key, value);
                column.Set(ProgressKey, progress);
            }
            catch
            {
                batch.Clear();
                throw;
            }
        }

        // Runs after the batch is closed and before the caller advances _next.
        db.SyncWal();
    }

    private byte[] Schema()
    {
        // Holds the magic, the record version, the serializer format version, the genesis hash at
        // 12, AddressIndexFromBlock at 44 and MaxDepth at 48; changing any of these makes Load
        // disable the sidecar.
        var schema = new byte[52];
        "OTP1"u8.CopyTo(schema);
        BinaryPrimitives.WriteInt32LittleEndian(schema.AsSpan(4), TracePositionRecord.Version);
        BinaryPrimitives.WriteInt32LittleEndian(schema.AsSpan(8), SerializerFormatVersion);
        blocks.GenesisHash.Bytes.CopyTo(schema.AsSpan(12, Hash256.Size));
        BinaryPrimitives.WriteInt32LittleEndian(schema.AsSpan(44), config.AddressIndexFromBlock);
        BinaryPrimitives.WriteInt32LittleEndian(schema.AsSpan(48), config.MaxDepth);
        return schema;
    }

    /// <summary>
    /// Requires an unchanged genesis, an unchanged coverage-tip hash, the block's own canonical
    /// hash at its number, and a header on the main chain.
    /// </summary>
    private bool Canonical(Block block, TraceAddressIndex.Checkpoint coverage)
        => blocks.GenesisHash == coverage.Genesis
            && blocks.FindBlockHash((ulong)coverage.To) == coverage.Hash
            && blocks.FindBlockHash(block.Number) == block.Hash
            && blocks.IsMainChain(block.Header);

    internal static byte[] Key(byte kind, Hash256? hash = null)
    {
        var key = new byte[Prefix.Length + 1 + (hash is null ? 0 : Hash256.Size)];
        Prefix.CopyTo(key);
        key[Prefix.Length] = kind;
        if (hash is not null) hash.Bytes.CopyTo(key.AsSpan(Prefix.Length + 1));
        return key;
    }

    /// <summary>
    /// 40 bytes: the little-endian next block number, then the hash; Load only reads progress of
    /// exactly this length.
    /// </summary>
    private static byte[] Progress(ulong next, Hash256 hash)
    {
        var progress = new byte[40];
        BinaryPrimitives.WriteUInt64LittleEndian(progress, next);
        hash.Bytes.CopyTo(progress.AsSpan(8));
        return progress;
    }

    private bool Pause(string reason)
    {
        // Always returns false, so callers can return its result directly.
        if (_lastPause != reason && logger.IsWarn) logger.Warn($"Position sidecar paused: {reason}.");
        _lastPause = reason;
        return false;
    }

    private void Disable(string reason)
    {
        // Setting _loaded keeps Load from running again, and with Eligible now false,
        // BuildNextCore and TryMatch do nothing further.
        _disabled = true;
        _loaded = true;
        if (logger.IsWarn) logger.Warn($"Position sidecar disabled: {reason}; OTS uses stored traces.");
    }
}
