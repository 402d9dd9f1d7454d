/*
 * Round-trips one sample value per source-generated JSON context and pins the exact JSON text, so
 * any change in a property name, order or value format fails a string comparison. The first three
 * types go through the shared EthereumJsonSerializer options unchanged. The last three pass
 * options built by SharedWith, which keep those settings but resolve types only from the given
 * context.
 */
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core;
using Valteren.ExternalSigner.Plugin;
using Valteren.KeyStore;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.SszRest.Handlers;
using Valteren.PortfolioViewer.Plugin;
using Valteren.Runner;
using Valteren.Runner.Ethereum.StartupPipelineWarmer;
using Valteren.Serialization.Json;
using Xunit;

namespace Valteren.Tests.JsonContexts;

/// <summary>
/// Each context's type goes through the shared options (for the contexts without a registration,
/// a copy of them that takes the context as resolver), is described by that context, and reads back.
/// </summary>
public class JsonContextsTests
{
    /// <summary>
    /// Requiring OriginatingResolver to be the same context instance shows that the metadata came
    /// from that context. The second comparison re-serializes the deserialized value, which checks
    /// reading without needing equality on T.
    /// </summary>
    private static void AssertRoundTrip<T>(T value, IJsonTypeInfoResolver context, string expected, JsonSerializerOptions? options = null)
    {
        options ??= EthereumJsonSerializer.JsonOptions;
        Assert.Same(context, options.GetTypeInfo(typeof(T)).OriginatingResolver);
        string json = JsonSerializer.Serialize(value, options);
        Assert.Equal(expected, json);
        Assert.Equal(expected, JsonSerializer.Serialize(JsonSerializer.Deserialize<T>(json, options), options));
    }

    /// <summary>
    /// The copy keeps every setting of the shared options and replaces only the resolver, so each
    /// type must be described by this one context.
    /// </summary>
    private static JsonSerializerOptions SharedWith(IJsonTypeInfoResolver context) =>
        new(EthereumJsonSerializer.JsonOptions) { TypeInfoResolver = context };

    /// <summary>
    /// jsonrpc and id are not passed to the constructor, so they come from the type itself. The
    /// input bytes 1 and 2 are written as "0x0102".
    /// </summary>
    [Fact]
    public void Runner_warmup_request() => AssertRoundTrip(
        new WarmupRequest("eth_call", [new WarmupCall(new Address("0x00000000000000000000000000000000000000aa"), new Address("0x00000000000000000000000000000000000000bb"), "0x5208", [1, 2])]),
        RunnerJsonContext.Default,
        "{\"method\":\"eth_call\",\"params\":[{\"from\":\"0x00000000000000000000000000000000000000aa\",\"to\":\"0x00000000000000000000000000000000000000bb\",\"gas\":\"0x5208\",\"input\":\"0x0102\"}],\"jsonrpc\":\"2.0\",\"id\":1}");

    /// <summary>
    /// The keystore names are all lowercase (ciphertext, cipherparams, kdfparams, dklen), not
    /// camelCase, and the context must keep them that way.
    /// </summary>
    [Fact]
    public void KeyStore_item() => AssertRoundTrip(
        new KeyStoreItem
        {
            Version = 3,
            Id = "3198bc9c-6672-5ab3-d995-4942343ae5b6",
            Address = "008aeeda4d805471df9b2a5b0f38a0c3bcba786b",
            Crypto = new Valteren.KeyStore.Crypto
            {
                CipherText = "d172bf74",
                CipherParams = new CipherParams { Iv = "83dbcc02" },
                Cipher = "aes-128-ctr",
                Kdf = "scrypt",
                KdfParams = new KdfParams { DkLen = 32, Salt = "ab0c7876", N = 262144, R = 8, P = 1 },
                Mac = "2103ac29",
            },
        },
        KeyStoreJsonContext.Default,
        "{\"version\":3,\"id\":\"3198bc9c-6672-5ab3-d995-4942343ae5b6\",\"address\":\"008aeeda4d805471df9b2a5b0f38a0c3bcba786b\",\"crypto\":{\"ciphertext\":\"d172bf74\",\"cipherparams\":{\"iv\":\"83dbcc02\"},\"cipher\":\"aes-128-ctr\",\"kdf\":\"scrypt\",\"kdfparams\":{\"dklen\":32,\"salt\":\"ab0c7876\",\"n\":262144,\"r\":8,\"p\":1},\"mac\":\"2103ac29\"}}");

    /// <summary>
    /// The raw bytes 0xf8 and 0x6b are written as the hex string "0xf86b".
    /// </summary>
    [Fact]
    public void Clef_sign_transaction_reply() => AssertRoundTrip(
        new Valteren.JsonRpc.Client.JsonRpcResponse<ClefWallet.SignTransactionResponse> { JsonRpc = "2.0", Result = new() { Raw = [0xf8, 0x6b] }, Id = 7 },
        ClefJsonContext.Default,
        "{\"jsonrpc\":\"2.0\",\"result\":{\"raw\":\"0xf86b\"},\"id\":7}");

    /// <summary>
    /// Block 5 is written as the hex string "0x5" rather than as a JSON number.
    /// </summary>
    [Fact]
    public void PortfolioViewer_detections() => AssertRoundTrip(
        new Dictionary<string, DetectionEntry> { ["0xab"] = new() { Tokens = ["0x01"], Block = 5 } },
        PortfolioViewerJsonContext.Default,
        "{\"0xab\":{\"tokens\":[\"0x01\"],\"block\":\"0x5\"}}",
        SharedWith(PortfolioViewerJsonContext.Default));

    [Fact]
    public void ClientVersion_list() => AssertRoundTrip(
        new[] { new ClientVersionV1("VT", "Valteren", "1.0.0", "0a1b2c3d") },
        ClientVersionJsonContext.Default,
        "[{\"code\":\"VT\",\"name\":\"Valteren\",\"version\":\"1.0.0\",\"commit\":\"0a1b2c3d\"}]",
        SharedWith(ClientVersionJsonContext.Default));

    /// <summary>
    /// The value is typed as IEnumerable&lt;string&gt;, so the context must describe that interface
    /// type, not string[].
    /// </summary>
    [Fact]
    public void SszRest_strings() => AssertRoundTrip<IEnumerable<string>>(
        ["payloads", "v6"],
        SszRestJsonContext.Default,
        "[\"payloads\",\"v6\"]",
        SharedWith(SszRestJsonContext.Default));
}
