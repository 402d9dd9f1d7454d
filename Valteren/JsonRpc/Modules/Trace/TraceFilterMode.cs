namespace Valteren.JsonRpc.Modules.Trace;

/// <summary>How trace_filter combines its from and to addresses.</summary>
public enum TraceFilterMode
{
}
