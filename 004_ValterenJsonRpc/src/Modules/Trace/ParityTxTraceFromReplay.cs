namespace Valteren.JsonRpc.Modules.Trace;

/// <summary>A trace_replay* result for one transaction. 004's committed contract gives no members for it.</summary>
public class ParityTxTraceFromReplay
{
}
