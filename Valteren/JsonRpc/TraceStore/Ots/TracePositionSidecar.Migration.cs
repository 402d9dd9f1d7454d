using System.Text.Json;

namespace Valteren.JsonRpc.TraceStore.Ots;

internal sealed partial class TracePositionSidecar
{
    /// <summary>At most this many JSON objects per call node (the trace, its action and the action's result).</summary>
    private const int ObjectsPerNode = 3;

    /// <summary>True while the sidecar still has to build records up to <paramref name="blockNumber"/>.</summary>
    internal bool IsMigrationDue(ulong blockNumber) => _ready && !_disabled && _next <= blockNumber;

    /// <summary>Waits until no record batch is being built, so the index moves on only past published records.</summary>
    internal void WaitForDeferredBatches(CancellationToken ct)
    {
        SpinWait spin = default;
        while (Volatile.Read(ref _building) != 0)
        {
            ct.ThrowIfCancellationRequested();
            spin.SpinOnce();
        }
    }

    /// <summary>
    /// Whether the traces in <paramref name="blob"/> stay within what a record may hold once parsed: their JSON objects
    /// are counted without building them. Malformed JSON throws <see cref="JsonException"/>.
    /// </summary>
    internal bool FitsInflatedLimit(Span<byte> blob, CancellationToken ct)
    {
        Utf8JsonReader reader = new(blob, new JsonReaderOptions { MaxDepth = Math.Max(_options.MaxDepth, config.MaxDepth) });
        int objects = 0;
        while (reader.Read())
        {
            if (reader.TokenType != JsonTokenType.StartObject) continue;
            if (++objects > TracePositionRecord.MaxNodes * ObjectsPerNode) return false;
            if ((objects & 1023) == 0) ct.ThrowIfCancellationRequested();
        }

        return true;
    }
}
