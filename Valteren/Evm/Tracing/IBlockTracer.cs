using Valteren.Core;
using Valteren.Int256;

namespace Valteren.Evm.Tracing;

/// <summary>Follows the processing of a block: the block starts, each transaction gets a tracer, the block ends.</summary>
public interface IBlockTracer
{
    bool IsTracingRewards { get; }
    void ReportReward(Address author, string rewardType, UInt256 rewardValue);
    void StartNewBlockTrace(Block block);

    /// <summary>The tracer the transaction is executed with; <see cref="NullTxTracer.Instance"/> when it is not traced.</summary>
    ITxTracer StartNewTxTrace(Transaction? tx);

    void EndTxTrace();
    void EndBlockTrace();
}

/// <summary>A block tracer that builds traces of type <typeparamref name="TTrace"/>.</summary>
public interface IBlockTracer<out TTrace> : IBlockTracer, IDisposable
{
    IReadOnlyCollection<TTrace> BuildResult();
}
