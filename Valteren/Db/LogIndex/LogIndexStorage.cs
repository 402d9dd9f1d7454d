using System.Buffers.Binary;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Logging;

namespace Valteren.Db.LogIndex;

/// <summary>
/// Which blocks' logs name an address. Blocks are added in ascending order; each address keeps the ascending numbers of
/// its blocks, and each block its hash and its parent's hash.
/// </summary>
public sealed class LogIndexStorage : IAsyncDisposable
{
    private static readonly byte[] RangeKey = "range"u8.ToArray();
    private static readonly byte[] StartKey = "start"u8.ToArray();

    private readonly IColumnsDb<LogIndexColumns> _db;
    private readonly IDb _meta;
    private readonly IDb _addresses;
    private readonly Lock _write = new();
    private volatile bool _stopped;

    public LogIndexStorage(IDbFactory dbFactory, ILogManager logManager, LogIndexConfig config)
    {
        _db = dbFactory.CreateColumnsDb<LogIndexColumns>(new DbSettings("LogIndex", "logIndex"));
        _meta = _db.GetColumnDb(LogIndexColumns.Meta);
        _addresses = _db.GetColumnDb(LogIndexColumns.Addresses);
        if (config.Reset)
        {
            using (IColumnsWriteBatch<LogIndexColumns> batch = _db.StartWriteBatch())
            {
                foreach (LogIndexColumns column in Enum.GetValues<LogIndexColumns>())
                {
                    IWriteBatch columnBatch = batch.GetColumnBatch(column);
                    foreach (byte[] key in _db.GetColumnDb(column).GetAllKeys()) columnBatch.Set(key, null);
                }
            }

            ILogger logger = logManager.GetClassLogger<LogIndexStorage>();
            if (logger.IsInfo) logger.Info("Log index reset.");
        }

        if (_meta.Get(RangeKey) is { Length: 2 * sizeof(int) } range)
        {
            MinBlockNumber = BinaryPrimitives.ReadInt32LittleEndian(range);
            MaxBlockNumber = BinaryPrimitives.ReadInt32LittleEndian(range.AsSpan(sizeof(int)));
        }
    }

    /// <summary>The lowest indexed block; null while none is.</summary>
    public int? MinBlockNumber { get; private set; }

    /// <summary>The highest indexed block; null while none is.</summary>
    public int? MaxBlockNumber { get; private set; }

    /// <summary>Nothing runs in the background here, so nothing can fail there.</summary>
    public bool HasBackgroundError => false;

    /// <summary>
    /// Records the hashes of blocks below the index, so the first indexed block gets its parent hash; while the index is
    /// empty, <paramref name="firstBlock"/> is where it will start.
    /// </summary>
    public void SetBlockHashes(IReadOnlyList<(ulong Number, Hash256 Hash)> hashes, int firstBlock, bool isBackwardSync, CancellationToken ct)
    {
        if (isBackwardSync) throw new NotSupportedException("The log index is built forward only.");
        using Lock.Scope scope = _write.EnterScope();
        ThrowIfStopped();
        ct.ThrowIfCancellationRequested();
        using IColumnsWriteBatch<LogIndexColumns> batch = _db.StartWriteBatch();
        IWriteBatch meta = batch.GetColumnBatch(LogIndexColumns.Meta);
        foreach ((ulong number, Hash256 hash) in hashes) meta.Set(AnchorKey(checked((int)number)), hash.ToByteArray());

        if (MaxBlockNumber is null)
        {
            byte[] start = new byte[sizeof(int)];
            BinaryPrimitives.WriteInt32LittleEndian(start, firstBlock);
            meta.Set(StartKey, start);
        }
    }

    /// <summary>
    /// Indexes <paramref name="blocks"/>, which must follow the highest indexed block (or start the index) in order and
    /// end at <paramref name="lastBlockNumber"/>. With no reorg depth kept there is nothing to protect against reorgs.
    /// </summary>
    public void AddReceipts(ulong lastBlockNumber, IReadOnlyList<LogIndexBlock> blocks, bool isBackwardSync, bool isReorgProtect, CancellationToken ct)
    {
        if (isBackwardSync) throw new NotSupportedException("The log index is built forward only.");
        using Lock.Scope scope = _write.EnterScope();
        ThrowIfStopped();
        if (blocks.Count == 0) return;
        if ((ulong)blocks[^1].Number != lastBlockNumber) throw new ArgumentException("The blocks do not end at the given number.", nameof(blocks));

        int expected = MaxBlockNumber + 1 ?? (_meta.Get(StartKey) is { Length: sizeof(int) } start
            ? BinaryPrimitives.ReadInt32LittleEndian(start)
            : blocks[0].Number);
        Dictionary<Address, List<int>> postings = [];
        List<(byte[] Key, byte[] Value)> identities = [];
        Hash256? parent = null;
        foreach (LogIndexBlock block in blocks)
        {
            ct.ThrowIfCancellationRequested();
            if (block.Number != expected) throw new InvalidOperationException($"Block {block.Number} does not follow the indexed blocks (expected {expected}).");
            parent ??= FindHash(block.Number - 1) ?? throw new InvalidOperationException($"The hash of block {block.Number - 1} is unknown.");
            byte[] identity = new byte[Hash256.Size * 2];
            block.Hash.Bytes.CopyTo(identity);
            parent.Bytes.CopyTo(identity.AsSpan(Hash256.Size));
            identities.Add((BlockKey(block.Number), identity));
            foreach (LogEntry[] logs in block.Transactions)
            {
                foreach (LogEntry log in logs)
                {
                    List<int> numbers = postings.TryGetValue(log.Address, out List<int>? list) ? list : postings[log.Address] = [];
                    if (numbers.Count == 0 || numbers[^1] != block.Number) numbers.Add(block.Number);
                }
            }

            parent = block.Hash;
            expected++;
        }

        // Everything is checked before the batch starts, so it is applied whole.
        using (IColumnsWriteBatch<LogIndexColumns> batch = _db.StartWriteBatch())
        {
            IWriteBatch meta = batch.GetColumnBatch(LogIndexColumns.Meta);
            foreach ((byte[] key, byte[] value) in identities) meta.Set(key, value);
            IWriteBatch addresses = batch.GetColumnBatch(LogIndexColumns.Addresses);
            foreach ((Address address, List<int> numbers) in postings)
            {
                byte[] key = AddressKey(address);
                byte[] existing = _addresses.Get(key) ?? [];
                byte[] value = new byte[existing.Length + numbers.Count * sizeof(int)];
                existing.CopyTo(value, 0);
                for (int i = 0; i < numbers.Count; i++)
                    BinaryPrimitives.WriteInt32LittleEndian(value.AsSpan(existing.Length + i * sizeof(int)), numbers[i]);
                addresses.Set(key, value);
            }

            byte[] range = new byte[2 * sizeof(int)];
            BinaryPrimitives.WriteInt32LittleEndian(range, MinBlockNumber ?? blocks[0].Number);
            BinaryPrimitives.WriteInt32LittleEndian(range.AsSpan(sizeof(int)), blocks[^1].Number);
            meta.Set(RangeKey, range);
        }

        (MinBlockNumber, MaxBlockNumber) = (MinBlockNumber ?? blocks[0].Number, blocks[^1].Number);
    }

    /// <summary>The indexed blocks naming <paramref name="address"/> from <paramref name="from"/> to <paramref name="to"/>, ascending.</summary>
    public IEnumerator<int> GetEnumerator(Address address, int from, int to)
    {
        int[] numbers = Postings(address);
        for (int i = LowerBound(numbers, from); i < numbers.Length && numbers[i] <= to; i++) yield return numbers[i];
    }

    /// <summary>The same blocks as <see cref="GetEnumerator"/>, descending.</summary>
    public IEnumerator<int>? TryGetReverseEnumerator(Address address, int from, int to) => Reverse(Postings(address), from, to);

    private static IEnumerator<int> Reverse(int[] numbers, int from, int to)
    {
        for (int i = LowerBound(numbers, to + 1L) - 1; i >= 0 && numbers[i] >= from; i--) yield return numbers[i];
    }

    public Task StopAsync()
    {
        _stopped = true;
        return Task.CompletedTask;
    }

    ValueTask IAsyncDisposable.DisposeAsync()
    {
        _stopped = true;
        return ValueTask.CompletedTask;
    }

    private void ThrowIfStopped() => ObjectDisposedException.ThrowIf(_stopped, this);

    private Hash256? FindHash(int number) =>
        _meta.Get(BlockKey(number)) is { Length: Hash256.Size * 2 } identity ? new Hash256(identity.AsSpan(0, Hash256.Size))
        : _meta.Get(AnchorKey(number)) is { Length: Hash256.Size } anchor ? new Hash256(anchor)
        : null;

    private int[] Postings(Address address)
    {
        byte[] value = _addresses.Get(AddressKey(address)) ?? [];
        int[] numbers = new int[value.Length / sizeof(int)];
        for (int i = 0; i < numbers.Length; i++) numbers[i] = BinaryPrimitives.ReadInt32LittleEndian(value.AsSpan(i * sizeof(int)));
        return numbers;
    }

    /// <summary>The first position whose number is at least <paramref name="number"/>.</summary>
    private static int LowerBound(int[] numbers, long number)
    {
        int low = 0, high = numbers.Length;
        while (low < high)
        {
            int middle = (low + high) / 2;
            if (numbers[middle] < number) low = middle + 1;
            else high = middle;
        }

        return low;
    }

    /// <summary><c>'b'</c> and the big-endian number, so keys sort as numbers do.</summary>
    private static byte[] BlockKey(int number) => NumberKey((byte)'b', number);

    private static byte[] AnchorKey(int number) => NumberKey((byte)'h', number);

    private static byte[] NumberKey(byte prefix, int number)
    {
        byte[] key = new byte[1 + sizeof(int)];
        key[0] = prefix;
        BinaryPrimitives.WriteInt32BigEndian(key.AsSpan(1), number);
        return key;
    }

    private static byte[] AddressKey(Address address) => [(byte)'a', .. address.Bytes];
}
