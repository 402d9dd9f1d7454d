using System.Net;
using System.Net.Http.Headers;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using NBitcoin.Secp256k1;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Specs;
using Valteren.Crypto;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.SszRest;
using Valteren.Runner.JsonRpc;
using Valteren.Serialization.Json;
using Valteren.Serialization.Rlp;
using Valteren.Specs.ChainSpecStyle;
using Xunit;

namespace Valteren.Tests.EngineApi;

/// <summary>
/// The node's host with the engine API joined as the program joins it, on a free loopback port; its chain (1337)
/// is Shanghai before time 1000 and Cancun from then on; <see cref="Sender"/> holds 1000 ether at genesis.
/// </summary>
internal sealed class EngineNode : IAsyncDisposable
{
    public const ulong ChainId = 1337;

    public static readonly byte[] SenderKey = Convert.FromHexString("45a915e4d060149eb4365960e6a7a45f334393093061116b197e3240065ff2d8");
    public static readonly Address Bob = new("0x0000000000000000000000000000000000000b0b");

    /// <summary>At genesis: a contract that logs the word 42 under topic 1, then sends 1 wei of its 16 to <see cref="Callee"/>.</summary>
    public static readonly Address Contract = new("0x000000000000000000000000000000000000c0de");

    /// <summary>At genesis: a contract that stops at once (the EVM enters only accounts with code, so only they are inner calls).</summary>
    public static readonly Address Callee = new("0x000000000000000000000000000000000000ca11");

    // MSTORE(0, 42); LOG1(0, 32, topic 1); CALL(gas, Callee, 1 wei, no input, no output); POP; STOP
    private const string ContractCode = "602a600052" + "600160206000a1" + "60006000600060006001" + "61ca115af1" + "5000";

    public WebApplication App { get; }
    public HttpClient Client { get; }

    private EngineNode(WebApplication app)
    {
        App = app;
        Client = new HttpClient { BaseAddress = new Uri(app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First()) };
    }

    public static async Task<EngineNode> StartAsync()
    {
        string genesis = Path.GetTempFileName();
        await File.WriteAllTextAsync(genesis, $$"""
            { "config": { "chainId": {{ChainId}}, "londonBlock": 0, "shanghaiTime": 0, "cancunTime": 1000 },
              "alloc": { "{{Sender}}": { "balance": "0x3635c9adc5dea00000" }, "{{Contract}}": { "balance": "0x10", "code": "0x{{ContractCode}}" },
                "{{Callee}}": { "code": "0x00" } } }
            """);
        WebApplicationBuilder builder = WebApplication.CreateBuilder();
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        Valteren.Specs.ChainSpecStyle.ChainSpec chainSpec = GethGenesisLoader.LoadChainSpec(genesis);
        builder.Services.AddSingleton<ISpecProvider>(new ChainSpecBasedSpecProvider(chainSpec));
        builder.Services.AddSingleton(chainSpec.GenesisState);
        Startup startup = new(builder.Configuration);
        startup.ConfigureServices(builder.Services);
        EngineApiRegistration.AddEngineApi(builder.Services, builder.Configuration);
        WebApplication app = builder.Build();
        startup.Configure(app);
        app.MapSszRest();
        await app.StartAsync();
        File.Delete(genesis);
        return new EngineNode(app);
    }

    public static Address Sender => AddressOf(SenderKey);

    public static Address AddressOf(byte[] privateKey)
    {
        Span<byte> key = stackalloc byte[65];
        ECPrivKey.Create(privateKey).CreatePubKey().WriteToSpan(false, key, out _);
        return new Address(Keccak.Compute(key[1..]).Bytes[12..]);
    }

    /// <summary>A transfer of 1 wei (to Bob unless <paramref name="to"/> is given) signed by <paramref name="key"/> (else <see cref="SenderKey"/>), as a block body holds it.</summary>
    public static byte[] Transfer(ulong nonce = 0, Address? to = null, ulong gasLimit = 21_000, byte[]? key = null)
    {
        Transaction tx = new()
        {
            Type = TxType.EIP1559, ChainId = ChainId, Nonce = nonce, GasPrice = 1, DecodedMaxFeePerGas = 10,
            GasLimit = gasLimit, To = to ?? Bob, Value = 1,
        };
        new EthereumEcdsa(ChainId).Sign(key ?? SenderKey, tx);
        return TxDecoder.Encode(tx, RlpBehaviors.SkipTypedWrapping);
    }

    /// <summary>A Shanghai payload on <paramref name="parentHash"/> whose block hash is its header's.</summary>
    public static ExecutionPayloadV4 Payload(Hash256 parentHash, ulong number, ulong timestamp, params byte[][] transactions)
    {
        ExecutionPayloadV4 payload = new()
        {
            ParentHash = parentHash, FeeRecipient = Bob, StateRoot = Keccak.EmptyTreeHash, ReceiptsRoot = Keccak.EmptyTreeHash,
            BlockNumber = number, GasLimit = 30_000_000, GasUsed = 21_000 * (ulong)transactions.Length, Timestamp = timestamp,
            BaseFeePerGas = 7, Transactions = transactions, Withdrawals = [],
        };
        Assert.True(payload.TryGetBlock(out Block? block, out string? error), error);
        payload.BlockHash = block.Hash!;
        return payload;
    }

    public static byte[] NewPayloadV2Body(ExecutionPayload payload) =>
        NewPayloadV2RequestWire.Encode(new NewPayloadV2RequestWire { ExecutionPayload = payload.ToSszPayload<SszExecutionPayloadV2>() });

    /// <summary>Calls <paramref name="method"/> over JSON-RPC; answers the reply's result, or its error.</summary>
    public async Task<JsonElement> RpcAsync(string method, params object?[] parameters)
    {
        string request = JsonSerializer.Serialize(new { jsonrpc = "2.0", id = 1, method, @params = parameters }, EthereumJsonSerializer.JsonOptions);
        using HttpResponseMessage response = await Client.PostAsync("/", new StringContent(request, System.Text.Encoding.UTF8, "application/json"));
        JsonElement reply = JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
        return reply.TryGetProperty("result", out JsonElement result) ? result : reply.GetProperty("error");
    }

    public async Task<byte[]> SendAsync(HttpMethod method, string path, byte[]? body = null, HttpStatusCode expected = HttpStatusCode.OK)
    {
        using HttpRequestMessage request = new(method, path);
        if (body is not null)
        {
            request.Content = new ByteArrayContent(body);
            request.Content.Headers.ContentType = new MediaTypeHeaderValue(SszEndpointHandlerBase.SszContentType);
        }

        using HttpResponseMessage response = await Client.SendAsync(request);
        byte[] answer = await response.Content.ReadAsByteArrayAsync();
        Assert.True(response.StatusCode == expected, $"{response.StatusCode}: {System.Text.Encoding.UTF8.GetString(answer)}");
        return answer;
    }

    /// <summary>Posts the payload to payloads/v2 and reads the status answered.</summary>
    public async Task<PayloadStatusWire> NewPayloadV2Async(ExecutionPayload payload)
    {
        PayloadStatusWire.Decode(await SendAsync(HttpMethod.Post, "/engine/payloads/v2", NewPayloadV2Body(payload)), out PayloadStatusWire status);
        return status;
    }

    public async ValueTask DisposeAsync()
    {
        Client.Dispose();
        await App.DisposeAsync();
    }
}
