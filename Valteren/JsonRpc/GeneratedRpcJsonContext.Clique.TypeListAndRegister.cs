/*
 * Declares System.Text.Json source-generated metadata for the Clique snapshot, addresses, hashes
 * and the primitive and array types listed in the attributes. The options write camelCase names,
 * match names case-insensitively on read, omit null values when writing and include fields. A
 * module initializer hands the generated Default instance to EthereumJsonSerializer so the shared
 * serializer can resolve these types.
 */
#nullable enable
namespace Valteren.JsonRpc
{
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Consensus.Clique.Snapshot))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyDictionary<global::Valteren.Core.Address, bool>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong?))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        // The runtime runs this once, when the module loads and before other code in it runs, so
        // the resolver is added before any JSON call in this module.
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            // Default is the source generator's shared instance of this context, built with the
            // options above, and is added at Normal priority.
            global::Valteren.Serialization.Json.EthereumJsonSerializer.AddTypeInfoResolver(Default, global::Valteren.Serialization.Json.JsonTypeInfoResolverPriority.Normal);
        }
    }
}
