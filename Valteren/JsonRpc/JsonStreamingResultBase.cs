/*
 * Subclasses implement the abstract EmitContent, and the same emitter serves both output paths.
 * WriteToAsync hands the emitter, timeout token and logger to WriteJsonToAsync for pipe output,
 * and WriteAsJson calls it directly on an existing Utf8JsonWriter.
 */
using System.IO.Pipelines;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Valteren.Logging;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc;

public abstract class JsonStreamingResultBase(
    CancellationTokenSource timeoutCts,
    ILogger logger
) : StreamingResultBase(timeoutCts, logger), IDeferredExecutionResult, IStreamableResult
{
    protected abstract void EmitContent(Utf8JsonWriter writer, PipeWriter pipeWriter, CancellationToken cancellationToken);

    public ValueTask WriteToAsync(PipeWriter writer, CancellationToken cancellationToken)
        => WriteJsonToAsync(
            TimeoutToken,
            Logger,
            writer,
            EmitContent,
            cancellationToken);

    internal void WriteAsJson(Utf8JsonWriter writer)
    {
        // No pipe writer is passed here, so EmitContent must handle a null pipeWriter, and
        // cancellation comes only from the timeout token.
        EmitContent(writer, null, TimeoutToken);
    }
}
