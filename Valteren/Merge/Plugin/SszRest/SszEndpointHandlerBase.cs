using System.Buffers;
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using Valteren.JsonRpc;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>
/// One endpoint of the engine API over SSZ REST: <c>{HttpMethod} /engine/{Resource}/v{version}[/extra]</c>. The
/// request body is SSZ, and so is a successful answer; an error is answered as JSON <c>{"code":…,"message":…}</c>.
/// </summary>
public abstract class SszEndpointHandlerBase
{
    public const string SszContentType = "application/octet-stream";

    public abstract string HttpMethod { get; }

    public abstract string Resource { get; }

    /// <summary>The one version this handler serves; null when the version it serves is given where it is registered.</summary>
    public virtual int? Version => null;

    /// <param name="version">The path's version.</param>
    /// <param name="extra">The path after the version (without its leading '/'), empty when there is none.</param>
    /// <param name="body">The whole request body.</param>
    public abstract Task HandleAsync(HttpContext ctx, int version, ReadOnlyMemory<char> extra, ReadOnlySequence<byte> body);

    /// <summary>Writes the result SSZ-encoded by <paramref name="encode"/> (which returns the bytes it wrote), or its error.</summary>
    protected static async Task WriteSszResultAsync<T>(HttpContext ctx, ResultWrapper<T> result, Func<T, IBufferWriter<byte>, int> encode)
    {
        if (result.IsError)
        {
            await WriteErrorAsync(ctx, result.ErrorCode == ErrorCodes.InternalError ? StatusCodes.Status500InternalServerError : StatusCodes.Status400BadRequest,
                result.ErrorMessage!, result.ErrorCode);
            return;
        }

        ArrayBufferWriter<byte> buffer = new();
        encode(result.Data!, buffer);
        ctx.Response.StatusCode = StatusCodes.Status200OK;
        ctx.Response.ContentType = SszContentType;
        ctx.Response.ContentLength = buffer.WrittenCount;
        await ctx.Response.Body.WriteAsync(buffer.WrittenMemory, ctx.RequestAborted);
    }

    public static async Task WriteErrorAsync(HttpContext ctx, int statusCode, string message, int code)
    {
        ctx.Response.StatusCode = statusCode;
        ctx.Response.ContentType = "application/json";
        ArrayBufferWriter<byte> buffer = new();
        using (Utf8JsonWriter writer = new(buffer))
        {
            writer.WriteStartObject();
            writer.WriteNumber("code", code);
            writer.WriteString("message", message);
            writer.WriteEndObject();
        }

        await ctx.Response.Body.WriteAsync(buffer.WrittenMemory, ctx.RequestAborted);
    }
}
