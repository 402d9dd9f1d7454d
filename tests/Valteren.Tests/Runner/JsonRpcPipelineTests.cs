/*
 * Runs JSON-RPC requests end to end through the node host, with one test module added. The module
 * is registered as an IRpcModule singleton and exposes one method that succeeds and one that
 * always fails. Single requests, batches and malformed bodies each get a JSON-RPC reply.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Modules;
using Xunit;

namespace Valteren.Tests.Runner;

[RpcModule("Test")]
public interface ITestRpcModule : IRpcModule
{
    /// <summary>
    /// times defaults to 1, so a call may pass the text alone.
    /// </summary>
    ResultWrapper<string> test_echo(string text, int times = 1);
    Task<ResultWrapper<int>> test_fail();
}

public sealed class TestRpcModule : ITestRpcModule
{
    /// <summary>
    /// Returns the text repeated times times, so "ab" with 2 gives "abab".
    /// </summary>
    public ResultWrapper<string> test_echo(string text, int times = 1) => ResultWrapper<string>.Success(string.Concat(Enumerable.Repeat(text, times)));
    /// <summary>
    /// Always fails with ResourceUnavailable, to show that module errors reach the reply.
    /// </summary>
    public Task<ResultWrapper<int>> test_fail() => Task.FromResult(ResultWrapper<int>.Fail("no", ErrorCodes.ResourceUnavailable));
}

public class JsonRpcPipelineTests
{
    /// <summary>
    /// Adds the test module on top of the node's own registrations.
    /// </summary>
    private static Task<NodeHost> Start() => NodeHost.StartAsync(services: s => s.AddSingleton<IRpcModule, TestRpcModule>());

    [Fact]
    public async Task Unknown_method_answers_method_not_found_with_the_request_id()
    {
        await using NodeHost node = await Start();
        // An unknown method still gets a reply that echoes the request id and carries the 2.0
        // version tag.
        JsonElement reply = await node.PostAsync("""{"jsonrpc":"2.0","id":7,"method":"nope"}""");
        Assert.Equal("2.0", reply.GetProperty("jsonrpc").GetString());
        Assert.Equal(7, reply.GetProperty("id").GetInt32());
        Assert.Equal(ErrorCodes.MethodNotFound, reply.GetProperty("error").GetProperty("code").GetInt32());
    }

    [Fact]
    public async Task Batch_dispatches_each_request_and_reports_failures()
    {
        await using NodeHost node = await Start();
        // Three requests in one batch: a success with a string id, a module failure, and a call
        // that passes a number where the text parameter is expected.
        JsonElement reply = await node.PostAsync(
            """[{"jsonrpc":"2.0","id":"a","method":"test_echo","params":["ab",2]},{"jsonrpc":"2.0","id":2,"method":"test_fail"},{"jsonrpc":"2.0","id":3,"method":"test_echo","params":[5]}]""");
        // Replies line up with the requests by position.
        Assert.Equal("abab", reply[0].GetProperty("result").GetString());
        Assert.Equal("a", reply[0].GetProperty("id").GetString());
        Assert.Equal(ErrorCodes.ResourceUnavailable, reply[1].GetProperty("error").GetProperty("code").GetInt32());
        // The number 5 cannot bind to the string parameter, so that call fails with InvalidParams.
        Assert.Equal(ErrorCodes.InvalidParams, reply[2].GetProperty("error").GetProperty("code").GetInt32());
    }

    [Fact]
    public async Task Unparsable_json_answers_parse_error()
    {
        await using NodeHost node = await Start();
        // The body is cut off mid-object, so no id can be read and the reply's id is null.
        JsonElement reply = await node.PostAsync("""{"jsonrpc":"2.0","id":1,""");
        Assert.Equal(ErrorCodes.ParseError, reply.GetProperty("error").GetProperty("code").GetInt32());
        Assert.Equal(JsonValueKind.Null, reply.GetProperty("id").ValueKind);
    }
}
