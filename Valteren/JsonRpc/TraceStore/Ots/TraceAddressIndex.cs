/*
 * Maintains a secondary address index over stored traces, kept in its own private LogIndexStorage
 * database and advanced one canonical block at a time. A background loop started by Start runs
 * either the legacy postings builder (BuildNextAsync) or, when the position sidecar is enabled,
 * the sidecar builder, and each added block moves a persisted checkpoint of covered range, genesis
 * hash and tip hash. Readers (FindCandidates, TryMatchPositions) take a read lease through the
 * lifecycle lock, check the checkpoint against the canonical chain, and return null whenever
 * coverage cannot be confirmed. Mismatches go through Invalidate, and both building and reading
 * stop once _invalid is set. StopAsync waits for the worker and outstanding leases before stopping
 * storage, and DisposeAsync disposes storage after that.
 */
using System.Collections.Frozen;
using System.Buffers;
using System.Buffers.Binary;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Numerics;
using System.Threading.Channels;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.Tracing;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.ServiceStopper;
using Valteren.Db;
using Valteren.Db.LogIndex;
using Valteren.Int256;
using Valteren.JsonRpc.Modules;
using Valteren.Logging;
using Valteren.Serialization.Rlp;

namespace Valteren.JsonRpc.TraceStore.Ots;

/// <summary>
/// Alternate, non-canonical OtterscanTrace_searchTraceBlock producer. Candidate discovery uses the
/// verified masked LogIndex postings, stored trace bytes remain the authority, and returned block
/// envelopes are byte-for-byte block-header RLP.
/// </summary>
public sealed partial class TraceAddressIndex : IStoppableService, IAsyncDisposable
{
    internal static readonly byte[] CheckpointKey = "trace-address-checkpoint-v3"u8.ToArray();
    internal const string DbName = "TraceAddressIndex";

    /// <summary>
    /// Checkpoint layout is From and To as little-endian ints followed by the genesis hash and the
    /// tip hash; with 32-byte hashes that is 72 bytes.
    /// </summary>
    private const int CheckpointSize = sizeof(int) * 2 + Hash256.Size * 2;
    private readonly IDb _traces;
    private readonly ITraceSerializer<ParityLikeTxTrace> _serializer;
    private readonly IBlockFinder _blocks;
    private readonly ITraceStoreConfig _config;
    private readonly ILogger _logger;
    private readonly LogIndexStorage _storage;
    private readonly IColumnsDb<LogIndexColumns> _db;
    private readonly IDb _meta;
    private readonly TracePositionSidecar? _positions;
    private readonly System.TimeProvider _timeProvider;
    /// <summary>
    /// Guards _started, _loaded, _activeReads, _readsDrained, _stopping and _disposing, so lease
    /// counting and shutdown decisions see one consistent state.
    /// </summary>
    private readonly Lock _lifecycle = new();
    private readonly CancellationTokenSource _stop = new();
    /// <summary>
    /// Number of read leases handed out by TryEnterRead and not yet returned through ExitRead.
    /// </summary>
    private int _activeReads;
    /// <summary>
    /// Created by StopAsync only while leases are outstanding, and completed by ExitRead when the
    /// count returns to zero.
    /// </summary>
    private TaskCompletionSource? _readsDrained;
    private Task _worker = Task.CompletedTask;
    private Task? _stopping;
    private Task? _disposing;
    /// <summary>
    /// Replaced as a whole by the builder and read without the lock by readers, so each reader
    /// works from one immutable snapshot.
    /// </summary>
    private volatile Checkpoint? _checkpoint;
    private volatile bool _invalid;
    private volatile bool _stopped;
    private bool _started, _loaded;
    private string? _lastPause;

    internal TraceAddressIndex(
        IDbFactory dbFactory,
        IDb traces,
        ITraceSerializer<ParityLikeTxTrace> serializer,
        IBlockFinder blocks,
        ITraceStoreConfig config,
        ILogManager logManager,
        bool positionsEnabled,
        System.TimeProvider? timeProvider = null)
    {
        // The sidecar builds on existing postings, so wiping them on open is rejected up front.
        if (positionsEnabled && config.AddressIndexReset)
            throw new ArgumentException("The experimental position sidecar requires AddressIndexReset=false.", nameof(config));
        // Every canonical block's traces must still be stored (no pruning) and include Trace data,
        // or index coverage could not be trusted.
        if (config.BlocksToKeep != 0 || config.TraceTypes.HasFlag(ParityTraceTypes.Trace) == false)
            throw new ArgumentException("TraceStore.AddressIndexEnabled requires BlocksToKeep=0 and TraceTypes including Trace.", nameof(config));
        // The start must be at least 1 because block AddressIndexFromBlock - 1 is used as the
        // parent anchor when bootstrapping.
        if (config.AddressIndexFromBlock < 1 || config.AddressIndexLag < 0)
            throw new ArgumentException("Trace address index start must be positive and lag must be nonnegative.", nameof(config));

        _timeProvider = timeProvider ?? System.TimeProvider.System;
        _traces = traces;
        _serializer = serializer;
        _blocks = blocks;
        _config = config;
        _logger = logManager.GetClassLogger<TraceAddressIndex>();
        var indexDbFactory = new IndexDbFactory(dbFactory);
        // MaxReorgDepth 0 fits a builder that only appends a block whose parent is the checkpoint
        // tip; a canonical change invalidates the index rather than reverting it.
        _storage = new LogIndexStorage(indexDbFactory, logManager, new LogIndexConfig
        {
            Enabled = true,
            Reset = config.AddressIndexReset,
            MaxReorgDepth = 0,
            MaxCompressionParallelism = 1,
        });
        // Database is set only inside CreateColumnsDb, so this relies on LogIndexStorage having
        // opened its database through the factory during construction.
        _db = indexDbFactory.Database!;
        // The default column holds both the checkpoint and the per-block identity entries read by
        // ReadIdentity.
        _meta = _db.GetColumnDb(default(LogIndexColumns));
        if (positionsEnabled)
            _positions = new TracePositionSidecar(_db, traces, serializer, blocks, config, _logger);
    }

    /// <summary>
    /// Runs its body once per instance; later calls return at once because _loaded is set, even
    /// when loading ended in Invalidate.
    /// </summary>
    private void LoadCheckpoint()
    {
        using var lifecycleScope = _lifecycle.EnterScope();
        if (_loaded) return;
        byte[]? value = _meta.Get(CheckpointKey);
        bool repaired = _db.WasRepairedOnOpen;
        _loaded = true;
        // A repaired database invalidates the index even when a well-formed checkpoint is present.
        if (repaired)
        {
            Invalidate("database was repaired");
            return;
        }
        if (value is null)
        {
            // An initialized window or complete legacy data must have a checkpoint bound to its
            // canonical head. Empty coverage is also persisted after startup. Until one of those
            // exists, a miss in this non-authoritative index must remain inconclusive.
            if (_storage.MinBlockNumber is null && _storage.MaxBlockNumber is null) return;
        }
        if (value is null || value.Length != CheckpointSize)
        {
            Invalidate("missing or malformed checkpoint");
            return;
        }

        int from = BinaryPrimitives.ReadInt32LittleEndian(value);
        int to = BinaryPrimitives.ReadInt32LittleEndian(value.AsSpan(sizeof(int)));
        // The stored start must equal the configured start, and the bounds must equal the postings
        // range exactly (empty coverage, To = From - 1, has no postings). Any drift invalidates
        // rather than trusting partial coverage.
        if (from != _config.AddressIndexFromBlock || (from > to
                ? to != from - 1 || _storage.MaxBlockNumber is not null
                : from != _storage.MinBlockNumber || to != _storage.MaxBlockNumber))
        {
            Invalidate("checkpoint does not match postings coverage or configured start");
            return;
        }
        _checkpoint = new Checkpoint(from, to, new Hash256(value.AsSpan(sizeof(int) * 2, Hash256.Size)),
            new Hash256(value.AsSpan(sizeof(int) * 2 + Hash256.Size)));
    }

    internal void Start()
    {
        using var lifecycleScope = _lifecycle.EnterScope();
        // Start is idempotent, and once stopped the worker is never started.
        if (_started || _stopped) return;
        _started = true;
        _worker = Task.Run(RunAsync);
    }

    private async Task RunAsync()
    {
        while (!_stop.IsCancellationRequested)
        {
            try
            {
                bool migrated;
                try
                {
                    // A true result means a block was added, so the loop only yields before trying
                    // the next one instead of waiting 100 ms.
                    migrated = _positions != null ? BuildPositionsNext(_stop.Token) : await BuildNextAsync(_stop.Token);
                }
                finally
                {
                    // The legacy reusable same-block staging object may already be dirty. Ensure a
                    // subsequently selected position block cannot observe those bytes.
                    SameBlockTxDataStorage.Current.Value = null;
                }
                // Invalidation ends the loop for good; nothing here restarts it.
                if (_invalid) return;
                if (migrated)
                    await Task.Yield();
                else
                    await Task.Delay(TimeSpan.FromMilliseconds(100), _stop.Token);
            }
            catch (OperationCanceledException) when (_stop.IsCancellationRequested) { return; }
            catch (Exception e)
            {
                // Other failures are logged and retried after one second, so a transient error
                // does not kill the worker.
                if (_logger.IsWarn) _logger.Warn($"Canonical trace address index pass failed. Stage={(_positions != null ? "Positions" : "LegacyPostings")}.", e);
                try
                {
                    await Task.Delay(TimeSpan.FromSeconds(1), _stop.Token);
                }
                catch (OperationCanceledException) when (_stop.IsCancellationRequested)
                {
                    return;
                }
            }
        }
    }

    internal async Task<bool> BuildNextAsync(CancellationToken ct)
    {
        // Each call adds at most one block; false means nothing changed yet or the index became
        // unusable.
        if (_stopped || _invalid) return false;
        LoadCheckpoint();
        if (_invalid) return false;
        Checkpoint? current = _checkpoint;
        if (current is null)
        {
            // Bootstrap: with start 1, block 0 is registered as the anchor and the checkpoint
            // becomes (1, 0, genesis, hash of block 0), which is empty coverage.
            Block? block = _blocks.FindBlock(_config.AddressIndexFromBlock - 1, BlockTreeLookupOptions.None);
            if (block is null) return false;
            await Task.Run(() => _storage.SetBlockHashes([(block.Number, block.Hash!)], _config.AddressIndexFromBlock, isBackwardSync: false, ct),
                ct).ConfigureAwait(false);
            if (_invalid || ct.IsCancellationRequested) return false;
            _checkpoint = new Checkpoint(_config.AddressIndexFromBlock, _config.AddressIndexFromBlock - 1, _blocks.GenesisHash!, block.Hash!);
            SaveCheckpoint(_checkpoint);
            return true;
        }
        if (!IsCanonical(current))
        {
            Invalidate("canonical checkpoint changed");
            return false;
        }
        // Only blocks old enough are indexed: with now = 1000 s and lag 60, a block with timestamp
        // 941 waits while one at 940 is accepted.
        long accepted = _timeProvider.GetUtcNow().ToUnixTimeSeconds() - _config.AddressIndexLag;
        Block? next = _blocks.FindBlock(current.To + 1, BlockTreeLookupOptions.None);
        // The next block must link to the checkpoint tip by parent hash, or it waits for a later
        // pass.
        if (next is null || next.ParentHash != current.Hash || (long)next.Timestamp > accepted) return false;
        // When the sidecar is due to migrate at this block, its deferred batches must finish
        // before more postings are written.
        if (_positions?.IsMigrationDue(next.Number) == true)
            _positions.WaitForDeferredBatches(ct);

        LogIndexBlock[] blocks = [await Task.Run(() =>
            RecoveredTraceBlock.Create((int)next.Number, next.Hash!, _traces, _serializer, ct), ct).ConfigureAwait(false)];
        // Stored traces must cover every transaction in the canonical body; a shorter or longer
        // trace set invalidates the index.
        if (blocks[0].Transactions.Length != next.Transactions.Length)
        {
            Invalidate("trace values do not cover canonical block body");
            return false;
        }
        if (_invalid) return false;
        // A guarded lag can never contain a canonical reorg. Entering this ahead of read-handle
        // disposal keeps the DI-created singleton, including its RocksDB Native instance, alive while
        // the new storage object opens its own handles and while that completed publication continues.
        if (_stopped || ct.IsCancellationRequested) return false;
        // Waits for outstanding read leases to finish before writing new postings.
        if (_readsDrained != null)
        {
            await _readsDrained.Task.ConfigureAwait(false);
            if (_stopped || ct.IsCancellationRequested) return false;
        }
        await Task.Run(() => _storage.AddReceipts(next.Number, blocks, isBackwardSync: false, isReorgProtect: true, ct), ct).ConfigureAwait(false);
        if (_invalid || ct.IsCancellationRequested) return false;
        // Only To and the tip hash advance; From and Genesis stay fixed for the life of the
        // checkpoint.
        _checkpoint = new Checkpoint(current.From, (int)next.Number, current.Genesis, next.Hash!);
        SaveCheckpoint(_checkpoint);
        return true;
    }

    internal bool BuildPositionsNext(CancellationToken ct)
    {
        if (_positions == null || _stopped || _invalid) return false;
        LoadCheckpoint();
        Checkpoint? current = _invalid ? null : _checkpoint;
        // The sidecar advances only from a loaded, valid and canonical checkpoint.
        return current is not null && IsCanonical(current) ? _positions.BuildNext(current, ct) : false;
    }

    internal SearchResult<bool[]>? TryMatchPositions(Block block, Address address, CancellationToken ct)
    {
        // Null means the answer is inconclusive, for example during shutdown or with the sidecar
        // disabled.
        if (_positions == null || !TryEnterRead(ct)) return null;
        try { ct.ThrowIfCancellationRequested(); return _stopped || _invalid ? null : _positions.TryMatch(block, address, ct); }
        finally { ExitRead(); }
    }

    internal Candidates? FindCandidates(Address address, ulong from, ulong to, bool backwards, int limit, CancellationToken ct)
    {
        if (!TryEnterRead(ct)) return null;
        try
        {
            ct.ThrowIfCancellationRequested();
            // Null here means the index cannot answer, not that the address has no matches.
            if (_stopped || _invalid || _storage.HasBackgroundError) return null;
            LoadCheckpoint();
            Checkpoint? checkpoint = _invalid ? null : _checkpoint;
            if (checkpoint is null) return null;
            if (!IsCanonical(checkpoint)) { Invalidate("canonical checkpoint changed"); return null; }

            // Example: checkpoint 100..250, request 50..300 becomes 100..250; a request starting
            // at 400 returns null on the range check below.
            int start = (int)Math.Min(int.MaxValue, Math.Max(from, (ulong)checkpoint.From));
            int end = (int)Math.Min(to, (ulong)checkpoint.To);
            if (from > (ulong)checkpoint.To || to < (ulong)checkpoint.From) return null;

            // The queue never holds more than limit entries.
            var values = new Queue<int>(limit);
            using IEnumerator<int>? reverse = backwards ? _storage.TryGetReverseEnumerator(address, start, end) : null;
            // When no reverse enumerator is available, the forward scan below keeps a sliding
            // window of the last limit matches.
            if (reverse is not null)
            {
                while (values.Count < limit && reverse.MoveNext())
                {
                    ct.ThrowIfCancellationRequested();
                    if (_stopped) return null;
                    values.Enqueue(reverse.Current);
                }
            }
            else
            {
                using IEnumerator<int> forward = _storage.GetEnumerator(address, start, end);
                while (forward.MoveNext())
                {
                    ct.ThrowIfCancellationRequested();
                    if (_stopped) return null;
                    if (values.Count == limit)
                    {
                        if (!backwards) break;
                        // Backward search through a forward scan drops the oldest match: with
                        // matches 5, 7, 9 and limit 2 the queue ends as 7, 9, reversed to 9, 7.
                        values.Dequeue();
                    }
                    values.Enqueue(forward.Current);
                }
            }

            int[] selected = [.. values];
            if (backwards && reverse is null) Array.Reverse(selected);
            // The From block's identity must exist; its second hash is returned as FirstParent.
            byte[]? identity = ReadIdentity(checkpoint.From);
            if (identity is null) return null;
            var hashes = new Hash256[selected.Length];
            for (int i = 0; i < selected.Length; i++)
            {
                ct.ThrowIfCancellationRequested();
                // Each selected block needs its own identity entry, whose first hash is returned
                // with it; a missing entry invalidates and returns null.
                byte[]? value = ReadIdentity(selected[i]);
                if (value is null) return null;
                hashes[i] = new Hash256(value.AsSpan(0, Hash256.Size));
            }
            return new Candidates(checkpoint, selected, hashes, new Hash256(identity.AsSpan(Hash256.Size)));
        }
        finally { ExitRead(); }
    }

    private bool TryEnterRead(CancellationToken ct)
    {
        while (!_lifecycle.TryEnter(TimeSpan.FromMilliseconds(50))) ct.ThrowIfCancellationRequested();
        try
        {
            ct.ThrowIfCancellationRequested();
            // After StopAsync no new leases are granted, so the drain count can only fall.
            if (_stopped) return false;
            _activeReads++;
            return true;
        }
        finally { _lifecycle.Exit(); }
    }

    private void ExitRead()
    {
        using var lifecycleScope = _lifecycle.EnterScope();
        // The last lease to finish completes the drain task StopAsync may be waiting on.
        if (--_activeReads == 0) _readsDrained?.TrySetResult();
    }

    private static byte[] BlockKey(int number)
    {
        var key = new byte[1 + sizeof(int)];
        // LogIndexStorage uses the same Prefix column. Keep this byte mapping synchronized with that
        // implementation rather than exposing a broader production persistence API for this option.
        key[0] = (byte)'b';
        // Big-endian number keeps keys in numeric order for nonnegative blocks, for example block
        // 1 becomes the bytes 62 00 00 00 01.
        BinaryPrimitives.WriteInt32BigEndian(key.AsSpan(1), number);
        return key;
    }

    private byte[]? ReadIdentity(int number)
    {
        byte[]? value = _meta.Get(BlockKey(number));
        // An identity entry must be exactly two hashes long; any other length is treated as
        // corruption.
        if (value is { Length: Hash256.Size * 2 }) return value;
        Invalidate($"missing or malformed block identity at {number}");
        return null;
    }

    /// <summary>
    /// A checkpoint is canonical when the genesis matches and the chain's current hash at To equals
    /// the stored tip hash.
    /// </summary>
    internal bool IsCanonical(Checkpoint checkpoint) =>
        !_invalid && !_storage.HasBackgroundError &&
        _blocks.GenesisHash == checkpoint.Genesis && _blocks.FindBlockHash(checkpoint.To) == checkpoint.Hash;

    /// <summary>
    /// Permanently stops background work and marks this optional index non-authoritative. After
    /// the quiesce task completes, any restart must reopen the LogIndex tables and revalidate the
    /// canonical checkpoint; no already-returned operation retains a table handle.
    /// </summary>
    public Task StopAsync()
    {
        // Set before taking the lock so readers and the builder polling _stopped see shutdown at
        // once.
        _stopped = true;
        using var lifecycleScope = _lifecycle.EnterScope();
        // Repeated calls share one quiescence task.
        if (_stopping is not null) return _stopping;
        // Stop accepting read leases and request cancellation while holding the lifecycle lock.
        // DisposeAsync cannot transfer storage ownership before this exact quiescence task exists.
        if (_activeReads != 0) _readsDrained = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        _stop.Cancel();
        return _stopping = StopCoreAsync();
    }

    private async Task StopCoreAsync()
    {
        // Order matters: the worker finishes first, then outstanding reads, and only then is
        // storage stopped.
        await _worker;
        if (_readsDrained != null) await _readsDrained.Task;
        await _storage.StopAsync();
    }

    public ValueTask DisposeAsync()
    {
        _stopped = true;
        using var lifecycleScope = _lifecycle.EnterScope();
        // Disposal runs once; later calls return the same task.
        return new ValueTask(_disposing ??= DisposeCoreAsync());
    }

    private async Task DisposeCoreAsync()
    {
        // Storage is disposed even when stopping throws, and the cancellation source is disposed
        // last.
        try { await StopAsync(); }
        finally { try { await ((IAsyncDisposable)_storage).DisposeAsync(); } finally { _stop.Dispose(); } }
    }

    internal sealed record Checkpoint(int From, int To, Hash256 Genesis, Hash256 Hash);
    internal sealed record Candidates(Checkpoint Coverage, int[] Blocks, Hash256[] Hashes, Hash256 FirstParent);

    /// <summary>
    /// Supports only column databases and records the one created, so the index can reach the
    /// database LogIndexStorage opened.
    /// </summary>
    private sealed class IndexDbFactory(IDbFactory inner) : IDbFactory
    {
        internal IColumnsDb<LogIndexColumns>? Database { get; private set; }
        public IDb CreateDb(DbSettings settings) => throw new NotSupportedException();
        public IColumnsDb<T> CreateColumnsDb<T>(DbSettings settings) where T : struct, Enum
        {
            // This trace-address index uses the existing column descriptors privately but is not
            // registered as Valteren's LogIndex. Keep its RocksDB directory and ownership
            // distinct so both plugins can operate in the same data directory.
            DbSettings dedicated = settings.Clone(DbName, "traceAddressIndex");
            dedicated.PersistRepairMarkerUntilAcknowledged = true;
            IColumnsDb<T> db = inner.CreateColumnsDb<T>(dedicated);
            // The cast through object succeeds only when T is LogIndexColumns; any other column
            // type throws InvalidCastException.
            Database = (IColumnsDb<LogIndexColumns>)(object)db;
            return db;
        }
    }
}
