namespace Valteren.Blockchain.Tracing.ParityStyle;

/// <summary>What a parity-style trace holds.</summary>
[Flags]
public enum ParityTraceTypes
{
    None = 0,
    VmTrace = 1,
    StateDiff = 2,

    /// <summary>The call tree: every call, creation and selfdestruct with its result.</summary>
    Trace = 4,
    Rewards = 8,
}
