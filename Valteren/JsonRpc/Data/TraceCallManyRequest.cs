using Valteren.Core.Collections;

namespace Valteren.JsonRpc.Data;

/// <summary>The calls of a trace_callMany request.</summary>
public class TraceCallManyRequest(ArrayPoolList<TransactionForRpcWithTraceTypes>? calls)
{
    public ArrayPoolList<TransactionForRpcWithTraceTypes>? Calls { get; } = calls;
}
