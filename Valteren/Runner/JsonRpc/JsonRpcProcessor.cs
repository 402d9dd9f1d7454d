/*
 * Routes JSON-RPC requests to module methods found by reflection and writes the replies. The
 * constructor maps each method name to its module, MethodInfo and per-parameter serializer
 * options. HandleAsync looks the name up, binds positional params, invokes the method, awaits it
 * if it returns a Task, and turns the result into a success or error response. WriteAsync
 * serializes the responses onto a PipeWriter. A streamable result is written piece by piece inside
 * an envelope built by hand.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO.Pipelines;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Modules;
using Valteren.Logging;
using Valteren.Serialization.Json;

namespace Valteren.Runner.JsonRpc;

/// <summary>
/// Dispatches <c>module_method</c> requests to the registered <see cref="IRpcModule"/>s.
/// </summary>
public sealed class JsonRpcProcessor
{
    /// <summary>
    /// Holds the opening of a success reply up to the result value. WriteStreamedAsync then writes
    /// the result, the id and the closing brace, so the field order is jsonrpc, result, id.
    /// </summary>
    private static readonly byte[] s_resultStart = Encoding.UTF8.GetBytes($"{{\"jsonrpc\":\"{Request.JsonRpc.Version}\",\"result\":");
    private static readonly JsonRpcIdConverter s_idConverter = new();
    /// <summary>
    /// Keyed by the bare method name, so a later module or interface with the same name overwrites
    /// the earlier entry. ParameterOptions runs parallel to the method's parameters.
    /// </summary>
    private readonly Dictionary<string, (IRpcModule Module, MethodInfo Method, JsonSerializerOptions?[] ParameterOptions)> _methods = new();
    private readonly ILogger _logger;

    public JsonRpcProcessor(IEnumerable<IRpcModule> modules, ILogManager? logManager = null)
    {
        _logger = (logManager ?? new ConsoleLogManager()).GetClassLogger<JsonRpcProcessor>();
        foreach (IRpcModule module in modules)
        {
            // Only interfaces that carry RpcModuleAttribute contribute methods. A public method
            // that is not on such an interface cannot be called.
            foreach (Type contract in module.GetType().GetInterfaces().Where(static i => i.GetCustomAttribute<RpcModuleAttribute>() is not null))
            {
                foreach (MethodInfo method in contract.GetMethods())
                {
                    _methods[method.Name] = (module, method, method.GetParameters().Select(ParameterOptions).ToArray());
                }
            }
        }
    }

    public IEnumerable<string> MethodNames => _methods.Keys;

    /// <summary>
    /// A parameter whose attribute names a converter gets a copy of the shared options plus a new
    /// instance of that converter, which needs a parameterless constructor. Any other parameter
    /// gets null and falls back to the shared options when it is bound.
    /// </summary>
    private static JsonSerializerOptions? ParameterOptions(ParameterInfo parameter) =>
        parameter.GetCustomAttribute<JsonRpcParameterAttribute>()?.ConverterType is { } converterType
            ? new JsonSerializerOptions(EthereumJsonSerializer.JsonOptions) { Converters = { (System.Text.Json.Serialization.JsonConverter)Activator.CreateInstance(converterType)! } }
            : null;

    public async Task<JsonRpcResponse> HandleAsync(JsonElement request)
    {
        // The id is read before the request is checked, so even an invalid-request error echoes
        // it. A request that is not an object, or has no id, gets the default id.
        JsonRpcId id = request.ValueKind == JsonValueKind.Object && request.TryGetProperty("id", out JsonElement idElement) ? new JsonRpcId(idElement) : default;
        if (request.ValueKind != JsonValueKind.Object
            || !request.TryGetProperty("method", out JsonElement methodElement)
            || methodElement.ValueKind != JsonValueKind.String)
        {
            return JsonRpcResponse.Error(ErrorCodes.InvalidRequest, "Invalid request", id);
        }

        string methodName = RpcKnownMethodNamesRegistry.TryGetName(methodElement, out string? known) ? known : methodElement.GetString()!;
        if (!_methods.TryGetValue(methodName, out var target))
        {
            return JsonRpcResponse.Error(ErrorCodes.MethodNotFound, $"The method '{methodName}' is not supported.", id);
        }

        object?[] arguments;
        try
        {
            // A missing params property passes an Undefined element, which BindParameters treats
            // as zero arguments.
            arguments = BindParameters(target.Method.GetParameters(), target.ParameterOptions, request.TryGetProperty("params", out JsonElement p) ? p : default);
        }
        catch (Exception e) when (e is JsonException or FormatException or InvalidOperationException or ArgumentException)
        {
            return JsonRpcResponse.Error(ErrorCodes.InvalidParams, $"Invalid params: {e.Message}", id);
        }

        object? returned;
        try
        {
            returned = target.Method.Invoke(target.Module, arguments);
            // For a Task<T>, T is not known here, so after awaiting, Result is read by reflection
            // on the task's runtime type.
            if (returned is Task task)
            {
                await task;
                returned = task.GetType().GetProperty(nameof(Task<object>.Result))!.GetValue(task);
            }
        }
        catch (Exception e)
        {
            // Invoke wraps the method's own exceptions in TargetInvocationException, so unwrapping
            // reports the method's message.
            Exception inner = e is TargetInvocationException { InnerException: { } ie } ? ie : e;
            return JsonRpcResponse.Error(ErrorCodes.InternalError, inner.Message, id);
        }

        // An IResultWrapper with IsError set becomes an error carrying its code, message and data.
        // A successful wrapper contributes only its Data, and any other value is sent as it is.
        return returned is IResultWrapper { IsError: true } failed
            ? JsonRpcResponse.Error(failed.ErrorCode, failed.ErrorMessage!, id, failed.Data)
            : JsonRpcResponse.Success(id, returned is IResultWrapper wrapper ? wrapper.Data : returned);
    }

    /// <summary>True when the reply's result writes itself as it is produced (<see cref="IStreamableResult"/>).</summary>
    public static bool IsStreamed(JsonRpcResponse response) => response is JsonRpcSuccessResponse { Result: IStreamableResult };

    /// <summary>
    /// Writes the replies to <paramref name="writer"/> (a batch as an array), each flushed as it is written; a
    /// streamed result goes out as it is produced. When a streamed result fails or times out this throws, with the
    /// reply cut off where it stood: the caller ends the connection.
    /// </summary>
    public async ValueTask WriteAsync(PipeWriter writer, IReadOnlyList<JsonRpcResponse> responses, bool batch, CancellationToken cancellationToken)
    {
        if (batch) writer.Write("["u8);
        for (int i = 0; i < responses.Count; i++)
        {
            if (i > 0) writer.Write(","u8);
            if (responses[i] is JsonRpcSuccessResponse { Result: IStreamableResult result } response)
            {
                await WriteStreamedAsync(writer, result, response.Id, cancellationToken);
                await writer.FlushAsync(cancellationToken);
            }
            else
            {
                // Flushes as it goes, so a large reply need not be held whole.
                await JsonSerializer.SerializeAsync(writer, responses[i], EthereumJsonSerializer.JsonOptions, cancellationToken);
            }
        }

        if (batch) writer.Write("]"u8);
        await writer.FlushAsync(cancellationToken);
    }

    private async ValueTask WriteStreamedAsync(PipeWriter writer, IStreamableResult result, JsonRpcId id, CancellationToken cancellationToken)
    {
        writer.Write(s_resultStart);
        // Observation is set up only when the result has an observer. Complete runs in the finally
        // block with written still false when the write throws, and the exception then continues
        // to the caller.
        StreamedResultObservation? observation = result.Observer is { } observer ? new(observer, _logger) : null;
        bool written = false;
        try
        {
            await result.WriteToAsync(observation?.Wrap(writer) ?? writer, cancellationToken);
            observation?.ResultWritten(result.Status);
            written = true;
        }
        finally
        {
            observation?.Complete(written);
        }

        writer.Write(",\"id\":"u8);
        // Disposing the Utf8JsonWriter flushes the id into the pipe, so it lands before the
        // closing brace.
        using (Utf8JsonWriter json = new(writer)) s_idConverter.Write(json, id, EthereumJsonSerializer.JsonOptions);
        writer.Write("}"u8);
    }

    private static object?[] BindParameters(ParameterInfo[] parameters, JsonSerializerOptions?[] options, JsonElement @params)
    {
        // Only an array supplies values. A missing or null params means none, and any other kind,
        // such as an object, is rejected.
        int given = @params.ValueKind == JsonValueKind.Array ? @params.GetArrayLength() : 0;
        if (@params.ValueKind is not (JsonValueKind.Array or JsonValueKind.Undefined or JsonValueKind.Null) || given > parameters.Length)
        {
            throw new ArgumentException($"expected at most {parameters.Length} positional parameters");
        }

        object?[] arguments = new object?[parameters.Length];
        for (int i = 0; i < parameters.Length; i++)
        {
            // Missing trailing parameters take their declared default, else a default value-type
            // instance, else null. For example, (long a, int b, bool c = true) given [5] binds to
            // [5, 0, true].
            arguments[i] = i < given
                ? @params[i].Deserialize(parameters[i].ParameterType, options[i] ?? EthereumJsonSerializer.JsonOptions)
                : parameters[i].HasDefaultValue
                    ? parameters[i].DefaultValue
                    : parameters[i].ParameterType.IsValueType ? Activator.CreateInstance(parameters[i].ParameterType) : null;
        }

        return arguments;
    }
}
