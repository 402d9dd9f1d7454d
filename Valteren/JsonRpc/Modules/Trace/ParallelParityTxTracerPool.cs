/*
 * Pools streaming Parity-style transaction tracers for tracing a block's transactions in parallel,
 * and caps the trace data they hold at once at maxRetainedBytes. For hands out a TxTracer that
 * rents a Lease only when block tracing reaches the transaction with the requested hash. Disposing
 * that TxTracer returns both the lease and itself to idle stacks for reuse. Each lease is its
 * tracer's data gate, so charges and releases flow into one shared byte counter. A charge that
 * would exceed the cap may wait until bytes are released or its transaction becomes the earliest
 * one not yet given back, so the earliest transaction can always progress.
 */
using System;
using System.Buffers;
using System.Collections;
using System.Collections.Generic;
using System.IO.Pipelines;
using System.Text.Json;
using System.Threading;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Specs;
using Valteren.Evm.Tracing;
using Valteren.Int256;

namespace Valteren.JsonRpc.Modules.Trace;

internal sealed class ParallelParityTxTracerPool(
    Utf8JsonWriter writer,
    CancellationToken cancellationToken,
    ParityTraceTypes types,
    IReleaseSpec spec,
    long maxRetainedBytes,
    int transactionCount) : IDisposable
{
    /// <summary>
    /// Guards both idle stacks and _disposed; budget waiting uses the separate _room monitor and
    /// never holds this lock.
    /// </summary>
    private readonly Lock _lock = new();
    private readonly Stack<Lease> _idle = new();
    private readonly Stack<TxTracer> _idleResults = new();
    private bool _disposed;

    // Set when a lease was returned to the idle stack while keeping its pooled inputs.
    private bool _idleKeepInputs;

    /// <summary>
    /// Monitor for budget waiters; _givenBack and _earliest are changed only while it is held.
    /// </summary>
    private readonly object _room = new();

    /// <summary>
    /// Bytes currently charged; every write goes through Interlocked, so charges made outside any
    /// lock stay consistent.
    /// </summary>
    private long _used;
    /// <summary>
    /// Count of threads inside WaitAndCharge; while nonzero, Return drops inputs at once, and
    /// Release and GiveBack pulse waiters.
    /// </summary>
    private int _waiting;

    // Records which transaction positions have been given back; the earliest position advances over the
    // contiguous prefix that came back.
    private bool[]? _givenBack;
    private int _earliest;

    // Set when a block is traced; until then the request's token is used.
    private CancellationToken? _stop;
    private bool _waitForRoom;

    private CancellationToken Stop => _stop ?? cancellationToken;

    /// <summary>
    /// Called per block; since _waitForRoom starts false, a charge from a non-earliest transaction
    /// that cannot get room throws until this sets it.
    /// </summary>
    public void OnBlockStart(CancellationToken stop, bool waitForRoom)
    {
        _stop = stop;
        _waitForRoom = waitForRoom;
    }

    /// <summary>Bytes currently charged against the budget.</summary>
    public long RetainedBytes => Interlocked.Read(ref _used);

    /// <summary>
    /// Reuses an idle result tracer when one exists; the returned tracer rents a streaming tracer
    /// only once the block trace reaches this hash.
    /// </summary>
    public IBlockTracer<ParityLikeTxTrace> For(Hash256 txHash)
    {
        TxTracer? tracer;
        using (_lock.EnterScope())
        {
            _idleResults.TryPop(out tracer);
        }

        tracer ??= new TxTracer(this);
        tracer.Start(txHash);
        return tracer;
    }

    /// <summary>
    /// Reused leases are reset for the new transaction instead of rebuilt; a new lease's tracer
    /// gets a budget whose gate is the lease itself, so each charge carries the lease's position.
    /// </summary>
    private Lease Rent(Block block, Transaction tx)
    {
        Lease? lease;
        using (_lock.EnterScope())
        {
            _idle.TryPop(out lease);
        }

        if (lease is null)
        {
            lease = new Lease(this);
            StreamingParityLikeTxTracer tracer = new(block, tx, types, writer, null, cancellationToken, spec: spec);
            tracer.DataBudget = new TraceDataBudget(maxRetainedBytes, lease);
            lease.Tracer = tracer;
        }
        else
        {
            lease.Tracer.ResetForNextTx(block, tx);
        }

        // A missing transaction position becomes -1, which GiveBack ignores.
        lease.Position = lease.Tracer.TransactionPosition ?? -1;
        return lease;
    }

    private void Return(TxTracer result)
    {
        using (_lock.EnterScope())
        {
            if (!_disposed)
            {
                _idleResults.Push(result);
            }
        }
    }

    /// <summary>
    /// Retained data is freed first, so the budget drops before the position is given back; only
    /// completed leases are reused, and others have their resources released.
    /// </summary>
    private void Return(Lease lease, bool completed)
    {
        int position = lease.Position;
        lease.Tracer.ReleaseRetainedData();
        bool waiting = Volatile.Read(ref _waiting) != 0;

        // When another trace is waiting for room, the pooled inputs are dropped right away.
        if (waiting)
        {
            lease.Tracer.DropPooledInputs();
        }

        lease.Position = -1;
        bool reused;
        using (_lock.EnterScope())
        {
            reused = completed && !_disposed;
            if (reused)
            {
                _idle.Push(lease);

                // Nobody was waiting, so the lease kept its inputs; they can be dropped later if room is needed.
                if (!waiting)
                {
                    Volatile.Write(ref _idleKeepInputs, true);
                }
            }
        }

        if (!reused)
        {
            lease.Tracer.ReleaseResources();
        }

        // Given back even when the lease is not reused, so the earliest position can still
        // advance.
        GiveBack(position);
    }

    /// <summary>
    /// Example: with _earliest 0 and positions 1 and 2 already given back, giving back 0 marks it
    /// and advances _earliest to 3; positions below _earliest, at or past the count, or -1 change
    /// nothing.
    /// </summary>
    private void GiveBack(int position)
    {
        lock (_room)
        {
            if (position < _earliest || position >= transactionCount)
            {
                return;
            }

            // Rented on the first give-back and returned in Dispose.
            bool[] givenBack = _givenBack ??= RentGivenBack();
            givenBack[position] = true;

            int earliest = _earliest;
            for (; earliest < transactionCount && givenBack[earliest]; earliest++)
            {
            }

            Volatile.Write(ref _earliest, earliest);

            // Waiters wake to recheck whether their position is now the earliest.
            if (_waiting != 0)
            {
                Monitor.PulseAll(_room);
            }
        }
    }

    private bool[] RentGivenBack()
    {
        // Shared pool arrays may be longer and hold old values, so only the first transactionCount
        // entries are cleared and used.
        bool[] givenBack = ArrayPool<bool>.Shared.Rent(transactionCount);
        Array.Clear(givenBack, 0, transactionCount);
        return givenBack;
    }

    /// <summary>
    /// Attempts run in order: plain charge, then drop idle inputs and retry, then let the earliest
    /// position overshoot, then throw or wait depending on the block's setting.
    /// </summary>
    private void Charge(int position, long bytes, bool mayWait)
    {
        // A charge that may not wait is always taken.
        if (!mayWait)
        {
            Interlocked.Add(ref _used, bytes);
            return;
        }

        if (TryCharge(bytes))
        {
            return;
        }

        // Free the inputs held by idle tracers and try again.
        DropIdleInputs();

        if (TryCharge(bytes))
        {
            return;
        }

        // The earliest outstanding transaction is never made to wait; it goes over the cap instead.
        if (position == Volatile.Read(ref _earliest))
        {
            Interlocked.Add(ref _used, bytes);
            return;
        }

        if (!_waitForRoom)
        {
            Interlocked.Add(ref _used, bytes);
            // The over-cap bytes stay counted in _used when this throws.
            throw new TraceDataLimitExceededException(maxRetainedBytes);
        }

        WaitAndCharge(position, bytes);
    }

    /// <summary>
    /// Monitor.Wait releases _room while sleeping, so Release, GiveBack and the cancellation
    /// callback can pulse it; each wake retries the charge.
    /// </summary>
    private void WaitAndCharge(int position, long bytes)
    {
        // Cancellation wakes the waiting workers so they can stop.
        CancellationToken stop = Stop;
        using CancellationTokenRegistration registration = stop.UnsafeRegister(static pool => ((ParallelParityTxTracerPool)pool!).Wake(), this);

        lock (_room)
        {
            Interlocked.Increment(ref _waiting);
            try
            {
                while (!TryCharge(bytes))
                {
                    // Becoming the earliest position, or being cancelled, ends the wait by
                    // charging over the cap; on cancellation the bytes are added before the
                    // exception.
                    if (position == _earliest || stop.IsCancellationRequested)
                    {
                        Interlocked.Add(ref _used, bytes);
                        stop.ThrowIfCancellationRequested();
                        return;
                    }

                    Monitor.Wait(_room);
                }
            }
            finally
            {
                Interlocked.Decrement(ref _waiting);
            }
        }
    }

    /// <summary>
    /// Charges only if the total stays within the cap; for example, with a cap of 100 and 90 used,
    /// 20 bytes fail while 10 succeed. A lost race retries with the newer value.
    /// </summary>
    private bool TryCharge(long bytes)
    {
        long used = Volatile.Read(ref _used);
        while (true)
        {
            if (used + bytes > maxRetainedBytes)
            {
                return false;
            }

            long before = Interlocked.CompareExchange(ref _used, used + bytes, used);
            if (before == used)
            {
                return true;
            }

            used = before;
        }
    }

    /// <summary>
    /// Waiters are woken only when one exists, so the common path takes no lock.
    /// </summary>
    private void Release(long bytes)
    {
        Interlocked.Add(ref _used, -bytes);

        if (Volatile.Read(ref _waiting) != 0)
        {
            Wake();
        }
    }

    private void Wake()
    {
        lock (_room)
        {
            Monitor.PulseAll(_room);
        }
    }

    /// <summary>
    /// The flag lets repeated failed charges skip the lock once idle leases have no inputs left to
    /// drop.
    /// </summary>
    private void DropIdleInputs()
    {
        if (!Volatile.Read(ref _idleKeepInputs))
        {
            return;
        }

        using var scope = _lock.EnterScope();
        _idleKeepInputs = false;

        foreach (Lease lease in _idle)
        {
            lease.Tracer.DropPooledInputs();
        }
    }

    /// <summary>
    /// After this, returned leases are released instead of stacked, and the rented give-back array
    /// goes back to the shared pool.
    /// </summary>
    public void Dispose()
    {
        using (_lock.EnterScope())
        {
            _disposed = true;

            while (_idle.TryPop(out Lease? lease))
            {
                lease.Tracer.ReleaseResources();
            }

            _idleResults.Clear();
        }

        lock (_room)
        {
            if (_givenBack is not null)
            {
                ArrayPool<bool>.Shared.Return(_givenBack);
            }

            _givenBack = null;
        }
    }

    // A pooled streaming tracer together with the position of the transaction it is tracing.
    private sealed class Lease(ParallelParityTxTracerPool pool) : ITraceDataGate
    {
        public StreamingParityLikeTxTracer Tracer = null!;

        // The transaction's position in the block, or -1 once the lease has been returned.
        public int Position = -1;

        /// <summary>
        /// The lease's current position decides whether this charge may exceed the cap as the
        /// earliest transaction.
        /// </summary>
        public void Charge(long bytes, bool mayWait) => pool.Charge(Position, bytes, mayWait);

        public bool TryCharge(long bytes) => pool.TryCharge(bytes);

        public void Release(long bytes) => pool.Release(bytes);
    }

    /// <summary>
    /// Block tracer for one transaction hash; as a list it holds at most one trace, and none if
    /// that hash was never traced.
    /// </summary>
    private sealed class TxTracer(ParallelParityTxTracerPool pool)
        : IBlockTracer<ParityLikeTxTrace>, IReadOnlyList<ParityLikeTxTrace>
    {
        private Hash256? _txHash;
        private Block? _block;
        private Lease? _lease;
        private ParityLikeTxTrace? _trace;

        public bool IsTracingRewards => false;

        public int Count => _trace is null ? 0 : 1;

        public void Start(Hash256 txHash) => _txHash = txHash;

        public ParityLikeTxTrace this[int index] => index == 0 && _trace is not null ? _trace : throw new ArgumentOutOfRangeException(nameof(index));

        public void ReportReward(Address author, string rewardType, UInt256 rewardValue) { }

        public void StartNewBlockTrace(Block block) => _block = block;

        public ITxTracer StartNewTxTrace(Transaction? tx)
        {
            // Other transactions, and any repeat once a lease is held, get a tracer that records
            // nothing.
            if (tx is null || tx.Hash != _txHash || _lease is not null)
            {
                return NullTxTracer.Instance;
            }

            _lease = pool.Rent(_block!, tx);
            return _lease.Tracer;
        }

        public void EndTxTrace()
        {
            // The result is built once; later calls keep the first result.
            if (_lease is not null && _trace is null)
            {
                _trace = _lease.Tracer.BuildResult();
            }
        }

        public void EndBlockTrace() { }

        public IReadOnlyCollection<ParityLikeTxTrace> BuildResult() => this;

        public IEnumerator<ParityLikeTxTrace> GetEnumerator()
        {
            if (_trace is not null)
            {
                yield return _trace;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Dispose()
        {
            // A tracer that was never started or is already reset is not pushed onto the idle
            // stack again.
            if (_txHash is null)
            {
                return;
            }

            if (_lease is not null)
            {
                // The lease counts as completed only when a result was built.
                pool.Return(_lease, _trace is not null);
            }

            _lease = null;
            _trace = null;
            _block = null;
            _txHash = null;
            pool.Return(this);
        }
    }
}
