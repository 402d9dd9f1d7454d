using Valteren.Core.Extensions;

namespace Valteren.JsonRpc;

/// <summary>JSON-RPC options (configuration section <c>JsonRpc</c>).</summary>
public interface IJsonRpcConfig
{
    /// <summary>Milliseconds a request may run before it is cancelled.</summary>
    int Timeout { get; }

    /// <summary>Bytes of trace data a trace request holds at once; past it, later transactions wait for the earlier ones to be written.</summary>
    long TraceDataLimit { get; }
}

public sealed class JsonRpcConfig : IJsonRpcConfig
{
    public int Timeout { get; set; } = 20_000;
    public long TraceDataLimit { get; set; } = 64.MiB;
}

public static class JsonRpcConfigExtension
{
    /// <summary>A source cancelled when a request has run for <see cref="IJsonRpcConfig.Timeout"/>; hand it back with <see cref="ReturnTimeoutCancellationToken"/>.</summary>
    public static CancellationTokenSource BuildTimeoutCancellationToken(this IJsonRpcConfig config) => new(config.Timeout);

    public static void ReturnTimeoutCancellationToken(CancellationTokenSource source) => source.Dispose();
}
