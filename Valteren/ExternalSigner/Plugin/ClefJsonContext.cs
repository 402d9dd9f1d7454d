/*
 * Supplies source-generated JSON metadata for JSON-RPC responses that carry a string, a string
 * array or a signed-transaction result, and registers it with the shared Ethereum serializer when
 * the module loads.
 */
#nullable enable annotations

using System.Text.Json.Serialization;

namespace Valteren.ExternalSigner.Plugin
{
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
    [JsonSerializable(typeof(Valteren.JsonRpc.Client.JsonRpcResponse<string>))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Client.JsonRpcResponse<string[]>))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Client.JsonRpcResponse<ClefWallet.SignTransactionResponse>))]
    internal partial class ClefJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Runs once as the module loads, before other code in it, so these response types resolve
        /// without any explicit setup call.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            global::Valteren.Serialization.Json.EthereumJsonSerializer.AddTypeInfoResolver(Default, global::Valteren.Serialization.Json.JsonTypeInfoResolverPriority.LowPriority);
        }
    }
}
