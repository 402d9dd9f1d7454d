/*
 * Checks UnsentResponseCounter, which counts reserved reply sizes against a node-wide limit and a
 * per-caller limit. It also checks how the counter picks the caller: from X-Forwarded-For only
 * when the direct peer is inside a configured trusted network. The last test starts a node with a
 * tiny limit so that the JSON-RPC reply itself is refused.
 */
using System.Net;
using Microsoft.AspNetCore.Http;
using Valteren.JsonRpc;
using Valteren.Runner.JsonRpc;
using Xunit;

namespace Valteren.Tests.Runner;

public class UnsentResponseCounterTests
{
    private const long MiB = 1024 * 1024;

    /// <summary>
    /// Builds a request from the given remote address and optional forwarded header, and returns
    /// the caller key the counter picks for it.
    /// </summary>
    private static UnsentResponseCounter.CallerKey Key(UnsentResponseCounter counter, string remote, string? forwardedFor, out IPAddress? client, out bool forwarded)
    {
        DefaultHttpContext context = new();
        context.Connection.RemoteIpAddress = IPAddress.Parse(remote);
        if (forwardedFor is not null) context.Request.Headers["X-Forwarded-For"] = forwardedFor;
        return counter.ResolveCaller(context, out client, out forwarded);
    }

    [Fact]
    public void Node_cap_caller_cap_and_response_count()
    {
        UnsentResponseCounter counter = new([]);
        UnsentResponseCounter.CallerKey a = new(1, null), b = new(2, null);

        // One large response is held against the node cap only; a second one from the same caller meets the caller cap.
        Assert.Equal(UnsentResponseLimit.None, counter.TryReserve(a, 0, 150, false, 1600, 0));
        // 150 is already held for a, so 10 more from a hits the caller cap.
        Assert.Equal(UnsentResponseLimit.AddressSize, counter.TryReserve(a, 0, 10, false, 1600, 0));
        // 150 held plus 1,500 is 1,650, over the node limit of 1,600.
        Assert.Equal(UnsentResponseLimit.Node, counter.TryReserve(b, 0, 1500, false, 1600, 0));
        counter.Release(a, 150, false);
        // Once a's 150 is released, 1,500 fits under 1,600.
        Assert.Equal(UnsentResponseLimit.None, counter.TryReserve(b, 0, 1500, false, 1600, 0));

        UnsentResponseCounter many = new([]);
        Assert.Equal(UnsentResponseLimit.None, many.TryReserve(a, 0, 2 * MiB, false, 1024 * MiB, 1));
        // The same caller's second 2 MiB reservation is refused on its response count, not on
        // size.
        Assert.Equal(UnsentResponseLimit.AddressResponses, many.TryReserve(a, 0, 2 * MiB, false, 1024 * MiB, 1));
        many.Release(a, 2 * MiB, true);
        // Releasing the first response frees the caller to reserve again.
        Assert.Equal(UnsentResponseLimit.None, many.TryReserve(a, 0, 2 * MiB, false, 1024 * MiB, 1));
    }

    [Fact]
    public void Forwarded_client_is_taken_only_behind_a_trusted_network()
    {
        UnsentResponseCounter counter = new([Startup.TrustedCidr.Parse("10.0.0.0/8")]);

        // The peer is inside the trusted network, so the first entry of the forwarded chain
        // becomes the client.
        UnsentResponseCounter.CallerKey viaProxy = Key(counter, "10.1.2.3", "203.0.113.9, 10.0.0.7", out IPAddress? client, out bool forwarded);
        Assert.True(forwarded);
        Assert.Equal(IPAddress.Parse("203.0.113.9"), client);
        // A forwarded client gets the same key as when it connects directly, so both routes share
        // one count.
        Assert.Equal(Key(counter, "203.0.113.9", null, out _, out _), viaProxy);

        // The peer is outside the trusted network, so the header is ignored and the peer itself is
        // the client.
        Key(counter, "192.0.2.1", "203.0.113.9", out client, out forwarded);
        Assert.False(forwarded);
        Assert.Equal(IPAddress.Parse("192.0.2.1"), client);

        // One unparsable entry voids the chain: the proxy itself is the caller.
        Key(counter, "10.1.2.3", "203.0.113.9, junk", out client, out forwarded);
        Assert.False(forwarded);
    }

    [Fact]
    public async Task Reply_over_the_node_limit_is_refused()
    {
        // A 10-byte limit is smaller than any reply, so even a method-not-found reply is refused.
        await using NodeHost node = await NodeHost.StartAsync(new() { ["JsonRpc:UnsentResponseLimit"] = "10" });
        System.Text.Json.JsonElement reply = await node.PostAsync("""{"jsonrpc":"2.0","id":1,"method":"nope"}""", System.Net.HttpStatusCode.ServiceUnavailable);
        // The refusal is still JSON-RPC, carrying LimitExceeded under HTTP 503.
        Assert.Equal(ErrorCodes.LimitExceeded, reply.GetProperty("error").GetProperty("code").GetInt32());
    }
}
