namespace Valteren.JsonRpc.Modules.Trace;

/// <summary>How trace_filter combines its from and to addresses. 004's committed contract gives no values for it.</summary>
public enum TraceFilterMode
{
}
