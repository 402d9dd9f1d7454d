namespace Valteren.Blockchain.Tracing.ParityStyle;

/// <summary>Where trace data is charged: a cap shared by several tracers.</summary>
public interface ITraceDataGate
{
    /// <summary>
    /// Takes room for <paramref name="bytes"/>; with <paramref name="mayWait"/> it may wait for room or refuse by throwing,
    /// and counts the bytes as taken either way.
    /// </summary>
    void Charge(long bytes, bool mayWait);

    void Release(long bytes);
}

/// <summary>
/// The trace data one tracer holds, charged against a gate that enforces <paramref name="maxBytes"/> across tracers, and
/// given back all at once.
/// </summary>
public sealed class TraceDataBudget(long maxBytes, ITraceDataGate gate)
{
    /// <summary>Bytes charged and not yet released.</summary>
    private long _charged;

    public void Charge(long bytes, bool mayWait = true)
    {
        // The gate takes the bytes even when it refuses them by throwing, so they are counted first and released with the rest.
        _charged += bytes;
        gate.Charge(bytes, mayWait);
    }

    public void ReleaseAll()
    {
        long charged = _charged;
        _charged = 0;
        if (charged != 0) gate.Release(charged);
    }
}

/// <summary>Trace data would go past the cap and the trace may not wait for room.</summary>
public sealed class TraceDataLimitExceededException(long maxBytes)
    : Exception($"Trace data exceeds the limit of {maxBytes} bytes.");
