/*
 * Supplies source-generated System.Text.Json metadata for three runner types and hands it to the
 * shared Ethereum JSON serializer as the module loads.
 */
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
#nullable disable annotations // Disable nullability for this file.

namespace Valteren.Runner
{
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
    [JsonSerializable(typeof(Valteren.Runner.Monitoring.DataFeed.ForkData))]
    [JsonSerializable(typeof(Valteren.Runner.Ethereum.StartupPipelineWarmer.WarmupRequest))]
    [JsonSerializable(typeof(Valteren.Runner.Ethereum.StartupPipelineWarmer.WarmupCall))]
    internal partial class RunnerJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// The runtime runs this once, before other code in the module is used, so registration
        /// precedes serialization.
        /// </summary>
        [ModuleInitializer]
        internal static void Register()
        {
            // Default is the generated context instance covering the types listed above.
            Valteren.Serialization.Json.EthereumJsonSerializer.AddTypeInfoResolver(Default);
        }
    }
}
