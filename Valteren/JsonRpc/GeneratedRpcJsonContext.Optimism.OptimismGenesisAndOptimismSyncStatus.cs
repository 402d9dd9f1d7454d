/*
 * Supplies System.Text.Json source-generated contract metadata for two rollup types, so they can
 * be read and written without reflection over their members. The genesis metadata comes in two
 * parts: four required property descriptions and four matching creation arguments, paired by name
 * and by argument index. The sync-status metadata is built lazily: the public accessor asks the
 * options for the type info once and caches it, and the factory builds object metadata whose
 * creator fills nine block references through an object initializer. A runtime custom converter,
 * where one is found, takes precedence over the generated object metadata.
 */
#nullable disable
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] OptimismGenesisPropInit(JsonSerializerOptions options)
        {
            // Slots 0 to 3 are filled in the same order as the argument positions in
            // OptimismGenesisCtorParamInit, so a member added here needs a matching entry there.
            var properties = new JsonPropertyInfo[4];
            var info0 = new JsonPropertyInfoValues<global::Valteren.Optimism.CL.BlockId>
            {
                // The getter reads the property straight off the cast instance, and the setter
                // routes through a static helper rather than assigning the property directly.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis)obj).L1 ,
                Setter = static (obj, value) => __set_OptimismGenesis_L1((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis)obj, value!),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "L1",
                JsonPropertyName = "l1",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis).GetProperty("L1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Optimism.CL.BlockId), global::System.Array.Empty<global::System.Type>(), null)
            };
            // The JSON name, not the C# name, is what is matched on the wire, so a payload like
            // {"l1":…,"l2":…,"l2_time":5,"system_config":…} binds all four members.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Optimism.CL.BlockId>(options, info0);
            // A required property makes deserialization throw a JsonException when its key is
            // absent from the JSON object, rather than leaving the member at its default.
            properties[0].IsRequired = true;
            var info1 = new JsonPropertyInfoValues<global::Valteren.Optimism.CL.BlockId>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis)obj).L2 ,
                Setter = static (obj, value) => __set_OptimismGenesis_L2((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis)obj, value!),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "L2",
                JsonPropertyName = "l2",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis).GetProperty("L2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Optimism.CL.BlockId), global::System.Array.Empty<global::System.Type>(), null)
            };
            // Same shape as the L1 entry; only the getter, setter and names differ.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Optimism.CL.BlockId>(options, info1);
            properties[1].IsRequired = true;
            var info2 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis)obj).L2Time ,
                Setter = static (obj, value) => __set_OptimismGenesis_L2Time((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis)obj, value!),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "L2Time",
                JsonPropertyName = "l2_time",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis).GetProperty("L2Time", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null)
            };
            // L2Time is an unsigned 64-bit number with no number-handling override, so it follows
            // the options' number handling, which by default reads only JSON numbers, not quoted
            // strings.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info2);
            properties[2].IsRequired = true;
            var info3 = new JsonPropertyInfoValues<global::Valteren.Optimism.CL.OptimismSystemConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis),
                Converter = null,
                Getter = static obj => ((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis)obj).SystemConfig ,
                Setter = static (obj, value) => __set_OptimismGenesis_SystemConfig((global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis)obj, value!),
                IgnoreCondition = default(JsonIgnoreCondition?),
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "SystemConfig",
                JsonPropertyName = "system_config",
                AttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig.OptimismGenesis).GetProperty("SystemConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Optimism.CL.OptimismSystemConfig), global::System.Array.Empty<global::System.Type>(), null)
            };
            // SystemConfig is the only member whose nullability flags are set below.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Optimism.CL.OptimismSystemConfig>(options, info3);
            properties[3].IsRequired = true;
            // With IsGetNullable and IsSetNullable false, a null SystemConfig is rejected when
            // writing and a JSON null is rejected when reading, but only when the options enable
            // RespectNullableAnnotations; otherwise these flags have no effect.
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;
            // The caller receives a fresh array each time; nothing here caches it.
            return properties;
        }

        /// <summary>
        /// Each entry describes one slot of the argument array handed to the object creator, and
        /// Position is that slot's index, so Position 2 means args[2] holds L2Time.
        /// IsMemberInitializer marks the value as assigned through an object initializer rather
        /// than passed to a real constructor parameter.
        /// </summary>
        private static JsonParameterInfoValues[] OptimismGenesisCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // The serializer pairs each argument with a property by this name, so it has to
                // match the PropertyName used in OptimismGenesisPropInit.
                Name = "L1",
                ParameterType = typeof(global::Valteren.Optimism.CL.BlockId),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "L2",
                ParameterType = typeof(global::Valteren.Optimism.CL.BlockId),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "L2Time",
                ParameterType = typeof(ulong),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new()
            {
                Name = "SystemConfig",
                ParameterType = typeof(global::Valteren.Optimism.CL.OptimismSystemConfig),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus> OptimismSyncStatus
        {
            // The first read asks the options for the metadata and stores it in the backing field;
            // later reads return the cached instance without consulting the options again.
            get => _OptimismSyncStatus ??= (JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus>)Options.GetTypeInfo(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus));
        }

        /// <summary>
        /// Called with the options being configured; the result is tied to this context through
        /// OriginatingResolver before it is returned.
        /// </summary>
        private JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus> Create_OptimismSyncStatus(JsonSerializerOptions options)
        {
            // When the helper produces metadata for a runtime custom converter, that metadata is
            // used as is and the object contract below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus>(options, out JsonTypeInfo<global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus> jsonTypeInfo))
            {
                // The object contract describes construction, property and argument metadata, and
                // polymorphism for the sync status.
                var objectInfo = new JsonObjectInfoValues<global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus>
                {
                    // With ObjectCreator null, deserialization has no parameterless path and
                    // always goes through the argument-array creator. Index n of args feeds the
                    // nth member in its initializer, for example args[4] becomes UnsafeL2, so the
                    // positions in OptimismSyncStatusCtorParamInit must follow the same order. A
                    // null SerializeHandler means writing uses the property metadata rather than a
                    // fast-path writer, and the empty polymorphism options declare no derived
                    // types.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus{ CurrentL1 = ((global::Valteren.Optimism.CL.L1BlockRef)args[0])!, HeadL1 = ((global::Valteren.Optimism.CL.L1BlockRef)args[1])!, SafeL1 = ((global::Valteren.Optimism.CL.L1BlockRef)args[2])!, FinalizedL1 = ((global::Valteren.Optimism.CL.L1BlockRef)args[3])!, UnsafeL2 = ((global::Valteren.Optimism.CL.L2BlockRef)args[4])!, SafeL2 = ((global::Valteren.Optimism.CL.L2BlockRef)args[5])!, FinalizedL2 = ((global::Valteren.Optimism.CL.L2BlockRef)args[6])!, PendingSafeL2 = ((global::Valteren.Optimism.CL.L2BlockRef)args[7])!, QueuedUnsafeL2 = ((global::Valteren.Optimism.CL.L2BlockRef)args[8])! },
                    PropertyMetadataInitializer = _ => OptimismSyncStatusPropInit(options),
                    ConstructorParameterMetadataInitializer = OptimismSyncStatusCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions()
                };

                // JsonMetadataServices turns the values into a JsonTypeInfo; the property and
                // argument initializers run when the serializer asks for that metadata.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus>(options, objectInfo);
                // A null NumberHandling leaves number handling to what the options specify.
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            // Set on both paths, including the converter path, so the returned metadata is
            // attributed to this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            // The OptimismSyncStatus accessor casts this result to the typed JsonTypeInfo and
            // caches it.
            return jsonTypeInfo;
        }
    }
}
