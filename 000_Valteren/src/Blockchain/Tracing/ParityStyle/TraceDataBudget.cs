namespace Valteren.Blockchain.Tracing.ParityStyle;

/// <summary>Where trace data is charged: a cap shared by several tracers.</summary>
public interface ITraceDataGate
{
    /// <summary>Takes room for <paramref name="bytes"/>; with <paramref name="mayWait"/> it may wait for room, or refuse by throwing.</summary>
    void Charge(long bytes, bool mayWait);

    void Release(long bytes);
}

/// <summary>The trace data one tracer holds, charged against a shared gate and given back all at once.</summary>
public sealed class TraceDataBudget(long maxBytes, ITraceDataGate gate)
{
    /// <summary>Bytes charged and not yet released.</summary>
    public long Charged { get; private set; }

    /// <summary>
    /// Charges <paramref name="bytes"/>. More than the whole cap can never find room, so such a charge does not wait.
    /// </summary>
    public void Charge(long bytes, bool mayWait = true)
    {
        gate.Charge(bytes, mayWait && bytes <= maxBytes);
        Charged += bytes;
    }

    public void ReleaseAll()
    {
        long charged = Charged;
        Charged = 0;
        if (charged != 0) gate.Release(charged);
    }
}

/// <summary>Trace data would go past the cap and the trace may not wait for room.</summary>
public sealed class TraceDataLimitExceededException(long maxBytes)
    : Exception($"Trace data exceeds the limit of {maxBytes} bytes.")
{
    public long MaxBytes { get; } = maxBytes;
}
