using Valteren.Blockchain.Find;
using Valteren.JsonRpc.Data;

namespace Valteren.JsonRpc.Modules.Trace;

[RpcModule("Trace")]
public interface ITraceRpcModule : IRpcModule
{
    /// <summary>
    /// Streamed: the reply is written as the transactions are traced. Only the call tree is made; a requested
    /// <c>stateDiff</c> or <c>vmTrace</c> is null.
    /// </summary>
    [JsonRpcMethod(
        Description = "Executes the block's transactions again and returns each one's output and call tree in the parity form.",
        IsImplemented = true,
        IsSharable = false)]
    ResultWrapper<ParityTraceReplayResult> trace_replayBlockTransactions(
        [JsonRpcParameter(ConverterType = typeof(BlockNumberOrTagConverter))] BlockParameter blockParameter,
        string[] traceTypes);

    /// <summary>
    /// Streamed. An action matches when its <c>from</c> is in <c>fromAddress</c> and its recipient is in
    /// <c>toAddress</c>, an empty or missing list matching any; <c>after</c> matches are skipped and at most
    /// <c>count</c> returned.
    /// </summary>
    [JsonRpcMethod(
        Description = "Returns the flat traces of the blocks in range that match the filter's addresses.",
        IsImplemented = true,
        IsSharable = false)]
    ResultWrapper<ParityTraceReplayResult> trace_filter(TraceFilterForRpc traceFilterForRpc);
}
