/*
 * Supplies System.Text.Json serialization metadata for two debug RPC types, ChainLevelForRpc and
 * StorageRangeEntry. Each Create_ method first asks TryGetTypeInfoForRuntimeCustomConverter
 * whether the options already supply a converter for the type. Only when none is found does it
 * build object metadata: a creator that calls the single-argument constructor, plus callbacks for
 * property and constructor-parameter metadata. The library runs those callbacks later, when the
 * type info is configured. The StorageRangeEntry property resolves its type info through Options
 * once and caches it in _StorageRangeEntry.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
#nullable disable annotations

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the metadata for ChainLevelForRpc; its output comes either from a runtime custom
        /// converter or from the object description assembled below, and this context is stamped as
        /// its resolver either way.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc> Create_ChainLevelForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter found in the options takes precedence, so the whole object description
            // below is skipped and the returned info comes from that converter.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc> jsonTypeInfo))
            {
                // ObjectCreator is null because the type is built only through its constructor
                // taking a ChainLevelInfo; deserialization collects that argument into args[0] and
                // casts it back before calling the constructor.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc> objectInfo = new() {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc((global::Valteren.Core.ChainLevelInfo)args[0]),
                    PropertyMetadataInitializer = _ => ChainLevelForRpcPropInit(options),
                    ConstructorParameterMetadataInitializer = ChainLevelForRpcCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [ typeof(global::Valteren.Core.ChainLevelInfo)], null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // The property and constructor-parameter callbacks in objectInfo are handed over
                // here and are not run by this call itself.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc>(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify
                // instead of fixing it for this type.
                jsonTypeInfo.NumberHandling = null;

            }
            // Runs on both the converter path and the built path, so the returned info always
            // records this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the two serialized properties of ChainLevelForRpc, BlockInfos at index 0 and
        /// HasBlockOnMainChain at index 1, each with direct getter and setter delegates in place of
        /// reflection.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChainLevelForRpcPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // BlockInfos is an array of BlockInfoForRpc; with no custom converter and a null
            // JsonPropertyName, it is written under its CLR name unless the options' naming policy
            // changes it.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.DebugModule.BlockInfoForRpc[]>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc)obj).BlockInfos,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc)obj).BlockInfos = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockInfos",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc).GetProperty("BlockInfos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.JsonRpc.Modules.DebugModule.BlockInfoForRpc[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marks BlockInfos as non-nullable for reading and writing, which the serializer
            // enforces only when the options respect nullable annotations; a null array then fails
            // instead of being written or assigned.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // HasBlockOnMainChain is a bool, a value type that can never be null, so no
            // nullability flags are set for index 1.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc)obj).HasBlockOnMainChain,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc)obj).HasBlockOnMainChain = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasBlockOnMainChain",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc).GetProperty("HasBlockOnMainChain", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        /// <summary>
        /// Describes the one constructor parameter used by
        /// ObjectWithParameterizedConstructorCreator; Position 0 must match the args[0] index that
        /// the creator lambda casts to ChainLevelInfo.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ChainLevelForRpcCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues()
            {
                // The library matches constructor parameters to incoming JSON properties by this
                // name, so renaming the parameter breaks the match.
                Name = "chainLevelInfo",
                ParameterType = typeof(global::Valteren.Core.ChainLevelInfo),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
        };


        /// <summary>
        /// Lazily resolves the StorageRangeEntry type info through Options, so any converter or
        /// modifier the options carry is applied, then caches it; later reads return the cached
        /// instance without asking the options again.
        /// </summary>
        public JsonTypeInfo<global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeEntry> StorageRangeEntry => _StorageRangeEntry ??= (JsonTypeInfo<global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeEntry>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeEntry));

        /// <summary>
        /// Follows the same pattern as Create_ChainLevelForRpc; the type is built through its
        /// constructor taking a Hash256.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeEntry> Create_StorageRangeEntry(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a converter for StorageRangeEntry, its type info is used as
            // is and none of the object description below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeEntry>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeEntry> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeEntry> objectInfo = new() {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeEntry((global::Valteren.Core.Crypto.Hash256)args[0]),
                    PropertyMetadataInitializer = _ => StorageRangeEntryPropInit(options),
                    ConstructorParameterMetadataInitializer = StorageRangeEntryCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeEntry).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [ typeof(global::Valteren.Core.Crypto.Hash256)], null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // The delegate creator casts args[0] to Hash256, so the constructor-parameter
                // metadata must place that parameter at position 0.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeEntry>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;

            }
            // Set whether the info came from a converter or was built here, matching the
            // ChainLevelForRpc path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
