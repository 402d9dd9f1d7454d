using System;
using Valteren.Int256;

namespace Valteren.Core;

/// <summary>How a frame of a frame transaction runs.</summary>
public enum FrameMode : byte
{
    Default = 0,
    Verify = 1,
    Sender = 2,
}

/// <summary>Per-frame flags of a frame transaction.</summary>
[Flags]
public enum FrameFlags : byte
{
    None = 0,
    ApproveExecution = 1,
    ApprovePayment = 2,
    AtomicBatch = 4,
}

/// <summary>One call frame of a frame transaction.</summary>
public class TxFrame(FrameMode mode, FrameFlags flags, Address? target, ulong executionGasLimit, ulong stateGasLimit, UInt256 value, ReadOnlyMemory<byte> data)
{
    public FrameMode Mode { get; } = mode;
    public FrameFlags Flags { get; } = flags;
    public Address? Target { get; } = target;
    public ulong ExecutionGasLimit { get; } = executionGasLimit;
    public ulong StateGasLimit { get; } = stateGasLimit;
    public ulong GasLimit => ExecutionGasLimit + StateGasLimit;
    public UInt256 Value { get; } = value;
    public ReadOnlyMemory<byte> Data { get; } = data;

    /// <summary>The approval flags this frame may grant.</summary>
    public FrameFlags AllowedApproveScope => Flags & (FrameFlags.ApproveExecution | FrameFlags.ApprovePayment);

    public bool IsAtomicBatch => (Flags & FrameFlags.AtomicBatch) != 0;
}
