using Valteren.Core;
using Valteren.Int256;

namespace Valteren.Evm.Tracing;

/// <summary>How a frame of execution was entered.</summary>
public enum ExecutionType
{
    /// <summary>A message call.</summary>
    Call,

    /// <summary>A contract creation.</summary>
    Create,
}

/// <summary>Told what a transaction does as it is executed: the calls it makes and how it ends.</summary>
public interface ITxTracer
{
    bool IsTracingActions { get; }

    /// <summary>A frame starts: <paramref name="from"/> calls (or creates) <paramref name="to"/> with <paramref name="input"/>.</summary>
    void ReportAction(long gas, UInt256 value, Address from, Address to, ReadOnlyMemory<byte> input, ExecutionType callType, bool isPrecompileCall = false);

    /// <summary>The current call frame ends, returning <paramref name="output"/>.</summary>
    void ReportActionEnd(long gasLeft, ReadOnlyMemory<byte> output);

    /// <summary>The current creation frame ends, deploying <paramref name="deployedCode"/> at <paramref name="deploymentAddress"/>.</summary>
    void ReportActionEnd(long gasLeft, Address deploymentAddress, ReadOnlyMemory<byte> deployedCode);

    /// <summary>The current frame fails with <paramref name="error"/>.</summary>
    void ReportActionError(string error);

    void MarkAsSuccess(Address? recipient, long gasSpent, byte[] output, LogEntry[] logs);
    void MarkAsFailed(Address? recipient, long gasSpent, byte[] output, string? error);
}
