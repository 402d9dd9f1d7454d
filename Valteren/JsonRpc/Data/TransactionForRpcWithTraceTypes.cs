namespace Valteren.JsonRpc.Data;

/// <summary>One call of trace_callMany with the trace types asked for it.</summary>
public class TransactionForRpcWithTraceTypes
{
}
