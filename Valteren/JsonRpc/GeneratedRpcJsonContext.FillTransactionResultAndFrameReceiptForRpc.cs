/*
 * Supplies System.Text.Json metadata for two data types: property and constructor-parameter
 * descriptions for FillTransactionResult, and a cached type info for FrameReceiptForRpc. The
 * FrameReceiptForRpc property asks Options for its type info and keeps the result.
 * Create_FrameReceiptForRpc builds that info when no runtime custom converter applies, with
 * properties taken from FrameReceiptForRpcPropInit. The Tx descriptions in the two
 * FillTransactionResult methods must agree on name and type, because the serializer pairs
 * parameters with properties by name.
 */
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext
        : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the one-element property array for FillTransactionResult; options is passed to
        /// CreatePropertyInfo so Tx picks up the caller's converters and naming settings.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FillTransactionResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.FillTransactionResult),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.FillTransactionResult)obj).Tx,
                Setter = static (obj, value) => __set_FillTransactionResult_Tx((global::Valteren.JsonRpc.Data.FillTransactionResult)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Tx",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.FillTransactionResult).GetProperty("Tx", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>(options, info0);
            // Deserializing JSON that lacks Tx throws a JsonException instead of leaving Tx unset.
            properties[0].IsRequired = true;
            // These two flags reject a null Tx on write and on read only when the options enforce
            // nullable annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Tx is at position 0, and IsMemberInitializer marks it as a member set during
        /// construction rather than a true constructor argument.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] FillTransactionResultCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                Name = "Tx",
                ParameterType = typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            }
        };

        /// <summary>
        /// Gets the <see cref="global::Valteren.JsonRpc.Data.FrameReceiptForRpc"/> type metadata for the current context.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.FrameReceiptForRpc> FrameReceiptForRpc
        {
            // The first call stores the result in _FrameReceiptForRpc; later calls return it
            // without asking Options again.
            get => _FrameReceiptForRpc ?? (_FrameReceiptForRpc = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.FrameReceiptForRpc>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.FrameReceiptForRpc)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.FrameReceiptForRpc> Create_FrameReceiptForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When options hold a custom converter for FrameReceiptForRpc, the converter-based
            // info is used and the object description below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.FrameReceiptForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.FrameReceiptForRpc>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Data.FrameReceiptForRpc>
                {
                    // Instances come from the parameterless constructor and are then filled
                    // property by property, since there is no constructor-parameter initializer.
                    ObjectCreator = static () => new global::Valteren.JsonRpc.Data.FrameReceiptForRpc(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FrameReceiptForRpcPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.FrameReceiptForRpc).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Data.FrameReceiptForRpc>(options, objectInfo);
                // Null leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so converter-based info also reports this context as its
            // source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
