using System.Collections.Concurrent;
using System.Text.Json;
using Valteren.JsonRpc.TraceStore;
using Valteren.Logging;
using Valteren.Serialization.Json;

namespace Valteren.Blockchain.Tracing.ParityStyle;

/// <summary>
/// A block's traces as a JSON array of <see cref="ParityLikeTxTrace"/>, nested call trees included, with the shared JSON
/// options. Malformed data reads as null (unavailable).
/// </summary>
public sealed class ParityLikeTraceSerializer(ILogManager logManager, int maxDepth = ParityLikeTraceSerializer.DefaultMaxDepth) : ITraceSerializer<ParityLikeTxTrace>
{
    /// <summary>Each call level nests two JSON levels (the action and its subtraces), so this allows calls 1024 deep.</summary>
    public const int DefaultMaxDepth = 2 * 1024 + 8;

    private static readonly ConcurrentDictionary<int, JsonSerializerOptions> OptionsByDepth = new();
    private readonly JsonSerializerOptions _options = GetOptions(maxDepth);
    private readonly ILogger _logger = logManager.GetClassLogger<ParityLikeTraceSerializer>();

    /// <summary>The shared JSON options, allowing nesting <paramref name="maxDepth"/> deep.</summary>
    public static JsonSerializerOptions GetOptions(int maxDepth) =>
        maxDepth == EthereumJsonSerializer.JsonOptions.MaxDepth
            ? EthereumJsonSerializer.JsonOptions
            : OptionsByDepth.GetOrAdd(maxDepth, static depth => new JsonSerializerOptions(EthereumJsonSerializer.JsonOptions) { MaxDepth = depth });

    public List<ParityLikeTxTrace>? Deserialize(Span<byte> serialized)
    {
        try
        {
            return JsonSerializer.Deserialize<List<ParityLikeTxTrace>>(serialized, _options);
        }
        catch (JsonException e)
        {
            if (_logger.IsWarn) _logger.Warn("Stored traces are malformed.", e);
            return null;
        }
    }

    public List<ParityLikeTxTrace>? Deserialize(Stream serialized)
    {
        try
        {
            return JsonSerializer.Deserialize<List<ParityLikeTxTrace>>(serialized, _options);
        }
        catch (JsonException e)
        {
            if (_logger.IsWarn) _logger.Warn("Stored traces are malformed.", e);
            return null;
        }
    }

    public byte[] Serialize(IReadOnlyCollection<ParityLikeTxTrace> traces) => JsonSerializer.SerializeToUtf8Bytes(traces, _options);
}
