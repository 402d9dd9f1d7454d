using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
namespace Valteren.KeyStore
{
    /// <summary>
    /// Source generated default <see cref="System.Text.Json.Serialization.JsonSerializerContext"/> for KeyStore.
    /// </summary>
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
    [JsonSerializable(typeof(global::Valteren.KeyStore.KeyStoreItem))]
    internal partial class KeyStoreJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Registers <see cref="KeyStoreJsonContext"/> in <see cref="global::Valteren.Serialization.Json.EthereumJsonSerializer"/>.
        /// </summary>
        [ModuleInitializer]
        internal static void Register()
        {
            // The module initializer runs this once when the assembly loads, so the shared
            // serializer has the generated KeyStoreItem metadata before any code here uses it.
            global::Valteren.Serialization.Json.EthereumJsonSerializer.AddTypeInfoResolver(Default, global::Valteren.Serialization.Json.JsonTypeInfoResolverPriority.Source);
        }
    }
}
