/*
 * Supplies hand-written System.Text.Json source-generation metadata for the fee-history result
 * type and a lazily resolved accessor for the filter type. Create_FeeHistoryResults builds the
 * object contract. It wires FeeHistoryResultsPropInit for writing through read-only getters and
 * FeeHistoryResultsCtorParamInit for reading back through the six-argument constructor. The
 * constructor parameter positions must stay in step with the args indices in the creator lambda,
 * and each parameter name must match a property so the serializer can pair them. Every resulting
 * type info is stamped with this context as its originating resolver.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core.Collections;
using Valteren.Int256;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Backing cache for the Filter accessor; it stays null until that accessor is first read.
        /// </summary>
        private JsonTypeInfo<Valteren.JsonRpc.Modules.Eth.Filter>? _Filter;
        /// <summary>
        /// Get-only, so per C# rules it can only be assigned in a constructor or initializer of
        /// this partial class.
        /// </summary>
        public JsonTypeInfo<UInt256> UInt256 { get; }
        public JsonTypeInfo<Valteren.JsonRpc.Modules.Eth.FeeHistoryResults> FeeHistoryResults { get; }
        /// <summary>
        /// Builds the contract only when the runtime-converter helper yields no type info; in both
        /// branches the result is stamped with this resolver before it is returned.
        /// </summary>
        private JsonTypeInfo<Valteren.JsonRpc.Modules.Eth.FeeHistoryResults> Create_FeeHistoryResults(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.JsonRpc.Modules.Eth.FeeHistoryResults>(options, out JsonTypeInfo<Valteren.JsonRpc.Modules.Eth.FeeHistoryResults>? jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless path and deserialization
                // must go through the parameterized creator. Its args array is filled in
                // constructor Position order, so args[0] is the ulong oldest block and args[5] the
                // nested reward list. The ! casts let args[5] pass through as null when the
                // payload omits it.
                JsonObjectInfoValues<Valteren.JsonRpc.Modules.Eth.FeeHistoryResults> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new Valteren.JsonRpc.Modules.Eth.FeeHistoryResults((ulong)args[0]!, (ArrayPoolList<UInt256>)args[1]!, (ArrayPoolList<double>)args[2]!, (ArrayPoolList<UInt256>)args[3]!, (ArrayPoolList<double>)args[4]!, (ArrayPoolList<ArrayPoolList<UInt256>>)args[5]!),
                    PropertyMetadataInitializer = _ => FeeHistoryResultsPropInit(options),
                    ConstructorParameterMetadataInitializer = FeeHistoryResultsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [typeof(ulong), typeof(ArrayPoolList<UInt256>), typeof(ArrayPoolList<double>), typeof(ArrayPoolList<UInt256>), typeof(ArrayPoolList<double>), typeof(ArrayPoolList<ArrayPoolList<UInt256>>)], null),
                    SerializeHandler = null,
                    PolymorphismOptions = new(),
                    TypeClassifierFactory = null
                };

                // CreateObjectInfo stores the initializers, so FeeHistoryResultsPropInit runs
                // later, with the options captured by the lambda above rather than the context
                // argument it ignores.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Valteren.JsonRpc.Modules.Eth.FeeHistoryResults>(options, objectInfo);
                // Default number handling means numbers must appear as JSON numbers, not quoted
                // strings, unless a property or the options say otherwise.
                jsonTypeInfo.NumberHandling = default;
            }

            // Ties the contract to this context whether it was freshly built or came from the
            // converter helper.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The array order here is the write order: base fee, blob base fee, gas ratio, blob gas
        /// ratio, oldest block, then reward. That differs from the constructor order, which is
        /// harmless because parameters bind to properties by name.
        /// </summary>
        private static JsonPropertyInfo[] FeeHistoryResultsPropInit(JsonSerializerOptions options)
        {
            // Sized to exactly six entries; adding a property to the type means growing this array
            // and adding a matching block below.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            JsonPropertyInfoValues<ArrayPoolList<UInt256>> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.FeeHistoryResults)obj).BaseFeePerGas,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BaseFeePerGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults).GetProperty("BaseFeePerGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ArrayPoolList<UInt256>), Array.Empty<Type>(), null),
            };

            // Default ignore condition, so this list is written even when null.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Declares the getter non-nullable; when the options respect nullable annotations, a
            // null here fails serialization instead of writing null.
            properties[0].IsGetNullable = false;

            // Setter is null for every property, so values reach the object only through the
            // constructor.
            JsonPropertyInfoValues<ArrayPoolList<UInt256>> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.FeeHistoryResults)obj).BaseFeePerBlobGas,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BaseFeePerBlobGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults).GetProperty("BaseFeePerBlobGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ArrayPoolList<UInt256>), Array.Empty<Type>(), null),
            };

            // WhenWritingNull drops the key entirely when the blob base-fee list is null, so a
            // payload without blob data carries no such member.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;

            JsonPropertyInfoValues<ArrayPoolList<double>> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.FeeHistoryResults)obj).GasUsedRatio,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GasUsedRatio",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults).GetProperty("GasUsedRatio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ArrayPoolList<double>), Array.Empty<Type>(), null),
            };

            // Written even when null, like the base-fee list.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;

            JsonPropertyInfoValues<ArrayPoolList<double>> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.FeeHistoryResults)obj).BlobGasUsedRatio,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlobGasUsedRatio",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults).GetProperty("BlobGasUsedRatio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ArrayPoolList<double>), Array.Empty<Type>(), null),
            };

            // Also omitted when null; the four list properties above are all marked non-nullable
            // on read regardless of their ignore condition.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsGetNullable = false;

            JsonPropertyInfoValues<ulong> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.FeeHistoryResults)obj).OldestBlock,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OldestBlock",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults).GetProperty("OldestBlock", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), Array.Empty<Type>(), null),
            };

            // A ulong cannot be null, so no nullability flag is set here.
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            // The reward list of lists keeps the default getter nullability, consistent with its
            // constructor parameter being the only nullable one.
            JsonPropertyInfoValues<ArrayPoolList<ArrayPoolList<UInt256>>> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.FeeHistoryResults)obj).Reward,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Reward",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults).GetProperty("Reward", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ArrayPoolList<ArrayPoolList<UInt256>>), Array.Empty<Type>(), null),
            };

            // Also omitted on write when null, so a result built without reward has no reward
            // member in its JSON.
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }
        
        /// <summary>
        /// Entries are listed in Position order, 0 to 5, matching both the constructor signature in
        /// the attribute factory and the args indices in the creator lambda.
        /// </summary>
        private static JsonParameterInfoValues[] FeeHistoryResultsCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Names are matched to properties case-insensitively, so "oldestBlock" binds to
                // OldestBlock. With a camelCase naming policy the JSON key "oldestBlock" feeds
                // Position 0.
                Name = "oldestBlock",
                ParameterType = typeof(ulong),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "baseFeePerGas",
                ParameterType = typeof(ArrayPoolList<UInt256>),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "gasUsedRatio",
                ParameterType = typeof(ArrayPoolList<double>),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "baseFeePerBlobGas",
                ParameterType = typeof(ArrayPoolList<UInt256>),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "blobGasUsedRatio",
                ParameterType = typeof(ArrayPoolList<double>),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "reward",
                ParameterType = typeof(ArrayPoolList<ArrayPoolList<UInt256>>),
                Position = 5,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
        };
        /// <summary>
        /// The first read resolves through the options' resolver chain, casts to the generic form
        /// and caches it in _Filter; later reads return the cached instance.
        /// </summary>
        public JsonTypeInfo<Valteren.JsonRpc.Modules.Eth.Filter> Filter => _Filter ??= (JsonTypeInfo<Valteren.JsonRpc.Modules.Eth.Filter>)Options.GetTypeInfo(typeof(Valteren.JsonRpc.Modules.Eth.Filter));
    }
}
