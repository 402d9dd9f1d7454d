namespace Valteren.JsonRpc.Data;

/// <summary>One call of trace_callMany with the trace types asked for it. 004's committed contract gives no members for it.</summary>
public class TransactionForRpcWithTraceTypes
{
}
