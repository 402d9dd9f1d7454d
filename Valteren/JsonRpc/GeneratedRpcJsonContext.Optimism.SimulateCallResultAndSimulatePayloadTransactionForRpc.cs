/*
 * Supplies System.Text.Json contract metadata for the simulate call result type and for the
 * simulate payload of RPC transactions. Create_SimulateCallResult builds the object contract for
 * SimulateCallResult and defers its seven property descriptors to SimulateCallResultPropInit,
 * which runs against the same options. The two public properties resolve their contracts through
 * Options.GetTypeInfo and keep the result in a backing field. A separate static method describes
 * three constructor parameters by position: a block, a flag and a spec provider.
 */
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns a fresh array on each call. Position is the argument slot, so the entries must
        /// follow the constructor's parameter order: source at 0, the flag at 1, the provider at 2.
        /// Because HasDefaultValue is false for all three, the deserializer has no declared default
        /// to fall back on for any argument.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SimulateBlockResultSimulateCallResultCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    // The name is what binds a JSON property to this argument when the object is
                    // built through a constructor with parameters.
                    Name = "source",
                    ParameterType = typeof(global::Valteren.Core.Block),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "includeFullTransactionData",
                    ParameterType = typeof(bool),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "specProvider",
                    ParameterType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                    Position = 2,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
            };
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult> SimulateCallResult
        {
            // The ??= keeps the first resolved contract in the backing field, so later reads skip
            // the lookup. The lookup goes through Options, so any resolver or converter configured
            // there takes part. The cast holds because the requested type is the same as the type
            // argument.
            get => _SimulateCallResult ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult));
        }

        /// <summary>
        /// Builds the SimulateCallResult contract for the given options. The same options instance
        /// is captured by the property initializer lambda, so the properties are described against
        /// the options the type was built for.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult> Create_SimulateCallResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the helper already yields a type info for these options, the builder block is
            // skipped. That result is returned as is, apart from being tagged with this context
            // below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>
                {
                    // Objects are created with the parameterless constructor and then filled
                    // through property setters. There is no parameterized creator and no
                    // constructor parameter initializer, so deserializing this type never calls a
                    // constructor with arguments.
                    ObjectCreator = static () => new global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SimulateCallResultPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null number handling lets the options-level setting apply to this type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Records this context as the resolver that produced the contract. This also applies
            // to a type info obtained from the helper.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SimulateCallResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Seven slots, filled in index order. This array order sets the default write order:
            // FrameResults, Status, ReturnData, GasUsed, MaxUsedGas, Error, Logs.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult),
                Converter = null,
                Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).FrameResults,
                Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).FrameResults = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FrameResults",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult).GetProperty("FrameResults", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Binding the descriptor to the options means the converter for FrameResult[] and its
            // elements comes from those options.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult[]>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult),
                Converter = null,
                Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).Status,
                Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).Status = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult).GetProperty("Status", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);

            // ReturnData is a byte[], which the default converter writes as a Base64 string. A
            // null value is written as JSON null unless the options' default ignore condition
            // drops it.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult),
                Converter = null,
                Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).ReturnData,
                Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).ReturnData = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReturnData",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult).GetProperty("ReturnData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info2);

            // GasUsed and the following MaxUsedGas are nullable. A missing value is therefore
            // written as JSON null rather than skipped, unless the options' default ignore
            // condition says otherwise.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult),
                Converter = null,
                Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).GasUsed,
                Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).GasUsed = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult).GetProperty("GasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult),
                Converter = null,
                Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).MaxUsedGas,
                Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).MaxUsedGas = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaxUsedGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult).GetProperty("MaxUsedGas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info4);

            // Error is a nested object. Its own contract is resolved from the options when this
            // property is first serialized or deserialized.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.Error>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult),
                Converter = null,
                Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).Error,
                Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).Error = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult).GetProperty("Error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Facade.Proxy.Models.Simulate.Error>(options, info5);

            // Logs is declared as ICollection<Log>. When reading an interface-typed collection
            // like this, the library creates a List<Log> to hold the elements.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult),
                Converter = null,
                Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).Logs,
                Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult)obj).Logs = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Logs",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult).GetProperty("Logs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>>(options, info6);
            // Together with the next line, this marks Logs as non-nullable for both writing and
            // reading. When the options respect nullable annotations, a null value in either
            // direction raises a JsonException; otherwise the flags change nothing.
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            // The array is handed back to the object contract through PropertyMetadataInitializer,
            // with its slots in the order filled above.
            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>> SimulatePayloadTransactionForRpc
        {
            // Uses the same lazy caching as SimulateCallResult, here for the closed generic
            // SimulatePayload of TransactionForRpc. The contract is whatever the options resolve
            // for that exact type.
            get => _SimulatePayloadTransactionForRpc ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>));
        }
    }
}
