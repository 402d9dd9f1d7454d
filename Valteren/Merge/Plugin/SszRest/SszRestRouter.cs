/*
 * Routes SSZ engine requests: handlers are registered by method, resource and version, and
 * HandleAsync finds one from the request path. It buffers the whole body and passes it, with the
 * version and the rest of the path, to that handler. An unmatched path gets a 404, and the two
 * decoding exception types a 400.
 */
using System.Buffers;
using System.IO.Pipelines;
using Microsoft.AspNetCore.Http;
using Valteren.JsonRpc;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// Finds the handler of a path below a prefix (<c>{resource}/v{version}[/{extra}]</c>) by its HTTP method, resource
/// and version, and hands it the whole body. A body the handler cannot decode is answered 400.
/// </summary>
public sealed class SszRestRouter
{
    private readonly Dictionary<(string Method, string Resource, int Version), SszEndpointHandlerBase> _handlers = [];

    /// <summary>Serves <paramref name="versions"/> with <paramref name="handler"/>, or only its own version when it has one.</summary>
    public SszRestRouter Add(SszEndpointHandlerBase handler, params int[] versions)
    {
        // A later registration for the same key replaces an earlier one; the method is upper-cased
        // here and at lookup, so matching ignores its case.
        foreach (int version in handler.Version is int own ? [own] : versions)
        {
            _handlers[(handler.HttpMethod.ToUpperInvariant(), handler.Resource, version)] = handler;
        }

        return this;
    }

    public async Task HandleAsync(HttpContext ctx, string path)
    {
        if (!TryFind(ctx.Request.Method.ToUpperInvariant(), path, out SszEndpointHandlerBase? handler, out int version, out ReadOnlyMemory<char> extra))
        {
            await SszEndpointHandlerBase.WriteErrorAsync(ctx, StatusCodes.Status404NotFound, $"No engine endpoint {ctx.Request.Method} {path}", ErrorCodes.MethodNotFound);
            return;
        }

        PipeReader reader = ctx.Request.BodyReader;
        ReadResult read = await reader.ReadAsync(ctx.RequestAborted);
        while (!read.IsCompleted)
        {
            // Marks everything examined but nothing consumed, so the next read waits for more data
            // and the buffer ends up holding the whole body.
            reader.AdvanceTo(read.Buffer.Start, read.Buffer.End);
            read = await reader.ReadAsync(ctx.RequestAborted);
        }

        try
        {
            await handler.HandleAsync(ctx, version, extra, read.Buffer);
        }
        catch (Exception e) when (e is InvalidDataException or ArgumentOutOfRangeException && !ctx.Response.HasStarted)
        {
            // Only these two exception types, and only while nothing has been sent, become a 400;
            // any other exception propagates.
            await SszEndpointHandlerBase.WriteErrorAsync(ctx, StatusCodes.Status400BadRequest, $"Invalid SSZ body: {e.Message}", ErrorCodes.InvalidParams);
        }
        finally
        {
            // The body is released only after the handler has finished with the buffer.
            reader.AdvanceTo(read.Buffer.End);
        }
    }

    private bool TryFind(string method, string path, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out SszEndpointHandlerBase? handler,
        out int version, out ReadOnlyMemory<char> extra)
    {
        string[] segments = path.Trim('/').Split('/');
        for (int i = 1; i < segments.Length; i++)
        {
            // The first segment after the first one that reads v plus a number and matches a
            // handler splits the path. For example, payloads/v3/abc gives resource payloads,
            // version 3 and extra abc.
            if (segments[i] is ['v', .. var digits] && int.TryParse(digits, out version)
                && _handlers.TryGetValue((method, string.Join('/', segments[..i]), version), out handler))
            {
                extra = string.Join('/', segments[(i + 1)..]).AsMemory();
                return true;
            }
        }

        handler = null;
        version = 0;
        extra = default;
        return false;
    }
}
