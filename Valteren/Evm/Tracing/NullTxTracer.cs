/*
 * A do-nothing ITxTracer: IsTracingActions is false and every report and mark method has an empty
 * body, so one shared Instance can stand in wherever a transaction is not traced.
 */
using Valteren.Core;
using Valteren.Int256;

namespace Valteren.Evm.Tracing;

/// <summary>Traces nothing.</summary>
public sealed class NullTxTracer : ITxTracer
{
    public static readonly NullTxTracer Instance = new();

    /// <summary>
    /// Private, so code outside the class reaches it only through Instance.
    /// </summary>
    private NullTxTracer() { }

    /// <summary>
    /// Callers that check this can skip assembling action data.
    /// </summary>
    public bool IsTracingActions => false;
    public void ReportAction(long gas, UInt256 value, Address from, Address to, ReadOnlyMemory<byte> input, ExecutionType callType, bool isPrecompileCall = false) { }
    public void ReportActionEnd(long gasLeft, ReadOnlyMemory<byte> output) { }
    public void ReportActionEnd(long gasLeft, Address deploymentAddress, ReadOnlyMemory<byte> deployedCode) { }
    public void ReportActionError(string error) { }
    public void MarkAsSuccess(Address? recipient, long gasSpent, byte[] output, LogEntry[] logs) { }
    public void MarkAsFailed(Address? recipient, long gasSpent, byte[] output, string? error) { }
}
