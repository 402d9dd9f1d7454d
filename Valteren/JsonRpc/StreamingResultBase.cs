using System;
using System.IO.Pipelines;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Valteren.Logging;

namespace Valteren.JsonRpc;

/// <summary>
/// A result written to the reply as it is produced, under the timeout of the <see cref="CancellationTokenSource"/> it
/// is made with: when that fires, writing stops with an <see cref="OperationCanceledException"/> and the reply is cut
/// off where it stood.
/// </summary>
public abstract class StreamingResultBase(CancellationTokenSource timeoutCts, ILogger logger)
{
    protected CancellationToken TimeoutToken { get; } = timeoutCts.Token;

    protected ILogger Logger { get; } = logger;

    /// <inheritdoc cref="IStreamableResult.Observer"/>
    public IStreamedResultObserver? Observer { get; init; }

    /// <inheritdoc cref="IStreamableResult.Status"/>
    public StreamableResultStatus? Status { get; protected set; }

    /// <summary>
    /// Runs <paramref name="emit"/> over a JSON writer on <paramref name="writer"/> with a token that fires on the
    /// timeout or on <paramref name="cancellationToken"/>, then commits and flushes what it wrote.
    /// </summary>
    protected static async ValueTask WriteJsonToAsync(
        CancellationToken timeoutToken,
        ILogger logger,
        PipeWriter writer,
        Action<Utf8JsonWriter, PipeWriter, CancellationToken> emit,
        CancellationToken cancellationToken)
    {
        using CancellationTokenSource linked = CancellationTokenSource.CreateLinkedTokenSource(timeoutToken, cancellationToken);
        // Not disposed: after a failure the reply is abandoned, and disposing would commit the pending bytes.
        Utf8JsonWriter json = new(writer);
        try
        {
            emit(json, writer, linked.Token);
            json.Flush();
            await writer.FlushAsync(linked.Token);
        }
        catch (OperationCanceledException) when (timeoutToken.IsCancellationRequested)
        {
            if (logger.IsWarn) logger.Warn($"A streamed result timed out after {json.BytesCommitted} bytes; its reply is cut off");
            throw;
        }
    }
}

/// <summary>A result whose work runs while it is written, not when its method returns.</summary>
public interface IDeferredExecutionResult;
