/*
 * Supplies System.Text.Json source-generated contract metadata for two RPC types, so they can be
 * serialized without reflection-based discovery. TransactionForRpcWithProofPropInit builds the
 * property list for TransactionForRpcWithProof from compiled getter and setter lambdas. The
 * PeerEventResponse accessor fetches its metadata from Options once and caches it in a field. When
 * no runtime converter covers PeerEventResponse, Create_PeerEventResponse builds that metadata and
 * leaves its property list to PeerEventResponsePropInit, which runs later on demand.
 */
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds one metadata entry per serialized property of TransactionForRpcWithProof, each
        /// bound to the given options.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TransactionForRpcWithProofPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size matches the three blocks below, and the array order is the order the
            // properties are handed to the serializer.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof),
                Converter = null,
                Getter = static (obj) => ((Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof)obj).Transaction,
                Setter = static (obj, value) => ((Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof)obj).Transaction = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Transaction",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof).GetProperty("Transaction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc), global::System.Type.EmptyTypes, null)
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marks the value as declared non-nullable; whether a null is rejected on read or
            // write depends on the options.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // With no converter given, the options' converter for byte[][] applies, which by
            // default writes a JSON array of base64 strings unless the options register another
            // converter.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof),
                Converter = null,
                Getter = static (obj) => ((Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof)obj).TxProof,
                Setter = static (obj, value) => ((Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof)obj).TxProof = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TxProof",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof).GetProperty("TxProof", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[][]), global::System.Type.EmptyTypes, null)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // BlockHeader is a single byte array and, by default, travels as one base64 string.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof),
                Converter = null,
                Getter = static (obj) => ((Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof)obj).BlockHeader,
                Setter = static (obj, value) => ((Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof)obj).BlockHeader = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockHeader",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof).GetProperty("BlockHeader", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Type.EmptyTypes, null)
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            return properties;
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse> PeerEventResponse
        {
            // The ??= reads Options only on the first access and caches the result, so later calls
            // return the same instance.
            get => _PeerEventResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse> Create_PeerEventResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter registered in the options for PeerEventResponse takes precedence, and
            // this branch then builds no object metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse>
                {
                    // Deserialization creates instances through the parameterless constructor; no
                    // constructor-parameter binding is set up.
                    ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PeerEventResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse>(options, objectInfo);
                // Null leaves number handling to the options instead of overriding it for this
                // type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Records this context as the source of the metadata, so options that chain several
            // resolvers can tell where it came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
