/*
 * Supplies System.Text.Json with the metadata it needs to read and write
 * Valteren.Core.ChainLevelInfo through this serializer context, and also declares a cached
 * type-info accessor for ArrayPoolList<byte>. Create_ChainLevelInfo is the entry point. If no
 * runtime custom converter takes over, it builds object metadata whose property list comes from
 * ChainLevelInfoPropInit and whose constructor parameter list comes from
 * ChainLevelInfoCtorParamInit. Both helpers receive the same options instance as the type info. On
 * reading, instances come from the two-argument constructor, and settable properties are then
 * assigned from the remaining JSON values.
 */
#nullable disable

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns the contract for ChainLevelInfo under the given options. Either branch ends with
        /// this context recorded as the resolver that produced it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.ChainLevelInfo> Create_ChainLevelInfo(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this call yields a converter-backed type info, the object metadata below is
            // never built and that info is returned as is.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.ChainLevelInfo>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.ChainLevelInfo> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.ChainLevelInfo> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.ChainLevelInfo>
                {
                    // With no parameterless creator, every deserialized instance goes through the
                    // constructor. The lambda casts args[0] to bool and args[1] to BlockInfo[],
                    // matching Position 0 and 1 in ChainLevelInfoCtorParamInit, so reordering one
                    // list without the other breaks the casts.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Core.ChainLevelInfo((bool)args[0], (global::Valteren.Core.BlockInfo[])args[1]),
                    PropertyMetadataInitializer = _ => ChainLevelInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = ChainLevelInfoCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Core.ChainLevelInfo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new[] { typeof(bool), typeof(global::Valteren.Core.BlockInfo[]) }, modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // The library calls the PropertyMetadataInitializer delegate later, when it needs
                // property metadata, rather than during this call.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.ChainLevelInfo>(options, objectInfo);
                // A null NumberHandling here means the type adds no override of its own, so the
                // setting from the options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both paths, so a converter-backed result and an object-metadata
            // result both report this context as their origin.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Fills a fixed array of six property descriptors, one per exposed member of
        /// ChainLevelInfo. Each slot is filled in turn and the array is returned complete. Adding a
        /// member means enlarging the array and adding a slot.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChainLevelInfoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // HasNonBeaconBlocks has a getter but no setter, so it is written when serializing and
            // is not assigned back when reading.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.ChainLevelInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.ChainLevelInfo)obj).HasNonBeaconBlocks,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasNonBeaconBlocks",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.ChainLevelInfo).GetProperty("HasNonBeaconBlocks", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Each descriptor is turned into a live JsonPropertyInfo using the same options, so
            // converters and naming policy come from the caller's configuration.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            // HasBeaconBlocks is also getter-only, so a value for it in incoming JSON is not
            // stored on the object.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.ChainLevelInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.ChainLevelInfo)obj).HasBeaconBlocks,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasBeaconBlocks",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.ChainLevelInfo).GetProperty("HasBeaconBlocks", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Slot 1 holds HasBeaconBlocks.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            // HasBlockOnMainChain has both a getter and a setter, so its value is both written and
            // assigned back when reading.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.ChainLevelInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.ChainLevelInfo)obj).HasBlockOnMainChain,
                Setter = static (obj, value) => ((global::Valteren.Core.ChainLevelInfo)obj).HasBlockOnMainChain = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasBlockOnMainChain",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.ChainLevelInfo).GetProperty("HasBlockOnMainChain", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Slot 2 holds HasBlockOnMainChain.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

            // BlockInfos is the only non-bool member here with a setter, so its value can be
            // assigned after construction as well as passed to the constructor.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.BlockInfo[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.ChainLevelInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.ChainLevelInfo)obj).BlockInfos,
                Setter = static (obj, value) => ((global::Valteren.Core.ChainLevelInfo)obj).BlockInfos = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockInfos",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.ChainLevelInfo).GetProperty("BlockInfos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.BlockInfo[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Slot 3 holds BlockInfos. The flags that follow apply only to this property.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.BlockInfo[]>(options, info3);
            // Marks the getter result as non-nullable. The serializer can use this to reject a
            // null array on write when nullable annotations are respected.
            properties[3].IsGetNullable = false;
            // Marks the setter input as non-nullable, so a JSON null for BlockInfos can be refused
            // on read under that same setting.
            properties[3].IsSetNullable = false;

            // MainChainBlock is getter-only and typed as a single BlockInfo. Unlike BlockInfos, no
            // nullability flags are set for it afterwards.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.BlockInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.ChainLevelInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.ChainLevelInfo)obj).MainChainBlock,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MainChainBlock",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.ChainLevelInfo).GetProperty("MainChainBlock", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.BlockInfo), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Slot 4 holds MainChainBlock.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.BlockInfo>(options, info4);

            // BeaconMainChainBlock is getter-only as well, so it is only written out.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.BlockInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.ChainLevelInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.ChainLevelInfo)obj).BeaconMainChainBlock,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BeaconMainChainBlock",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.ChainLevelInfo).GetProperty("BeaconMainChainBlock", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.BlockInfo), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };

            // Slot 5 holds BeaconMainChainBlock, the last of the six.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.BlockInfo>(options, info5);

            // All six slots have been assigned at this point, so the returned array has no null
            // entries.
            return properties;
        }
        /// <summary>
        /// Describes the two constructor parameters in the order the creator lambda reads them.
        /// Neither parameter has a default value and neither is nullable.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ChainLevelInfoCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // The name and position must stay in step with the actual constructor signature
                // (bool, BlockInfo[]). The same signature is used for the reflection lookup in
                // ConstructorAttributeProviderFactory, which finds no constructor if the signature
                // changes.
                Name = "hasBlockInMainChain",
                ParameterType = typeof(bool),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "blockInfos",
                ParameterType = typeof(global::Valteren.Core.BlockInfo[]),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Collections.ArrayPoolList<byte>> ArrayPoolListByte => _ArrayPoolListByte ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Collections.ArrayPoolList<byte>>)Options.GetTypeInfo(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>));
    }
}
#nullable restore
