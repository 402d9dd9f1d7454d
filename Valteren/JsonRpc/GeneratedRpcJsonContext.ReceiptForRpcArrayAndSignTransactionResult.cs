/*
 * Supplies System.Text.Json serialization metadata for three types: arrays of ReceiptForRpc,
 * SignTransactionResult, and SlotChangesForRpc. Each public property resolves its type's metadata
 * through Options.GetTypeInfo on first read and keeps it in a backing field. The Create_ methods
 * build the metadata, unless the options already supply a converter for that type.
 * SignTransactionResult is read through an object-initializer creator whose argument indexes line
 * up with the positions in its parameter list. Warning 618, the obsolete-member warning, is
 * switched off for the file and switched back on at its end.
 */
#pragma warning disable 618
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.ReceiptForRpc[]> ReceiptForRpcArray
        {
            // The first read asks Options for the metadata and stores it in the backing field, and
            // later reads return that stored instance. The cast is needed because GetTypeInfo
            // returns the non-generic JsonTypeInfo.
            get => _ReceiptForRpcArray ?? (_ReceiptForRpcArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.ReceiptForRpc[]>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[])));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.ReceiptForRpc[]> Create_ReceiptForRpcArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options hold a converter for ReceiptForRpc[], the metadata built around
            // that converter is used as is and the array description below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.ReceiptForRpc[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.ReceiptForRpc[]> jsonTypeInfo))
            {
                // With no creator and no serialize handler, both reading and writing go through
                // the element metadata that the library's array info drives.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.JsonRpc.Data.ReceiptForRpc[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.JsonRpc.Data.ReceiptForRpc>(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // This assignment is made on both paths, so metadata that came from a runtime
            // converter is also tagged with this resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.SignTransactionResult> SignTransactionResult
        {
            get => _SignTransactionResult ?? (_SignTransactionResult = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.SignTransactionResult>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.SignTransactionResult> Create_SignTransactionResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            // As with the array, a converter found in the options takes the place of the object
            // description built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.SignTransactionResult>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.SignTransactionResult> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Data.SignTransactionResult> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.JsonRpc.Data.SignTransactionResult
                    {
                        Raw = (global::Valteren.Core.Collections.ArrayPoolList<byte>)args[0],
                        Tx = (global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc)args[1],
                    },
                    PropertyMetadataInitializer = _ => SignTransactionResultPropInit(options),
                    ConstructorParameterMetadataInitializer = SignTransactionResultCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.SignTransactionResult).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Data.SignTransactionResult>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SignTransactionResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array is sized for exactly two entries: slot 0 holds Raw and slot 1 holds Tx, in
            // the same order as the parameter positions.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Collections.ArrayPoolList<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.SignTransactionResult),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.SignTransactionResult)obj).Raw,
                Setter = static (obj, value) => __set_SignTransactionResult_Raw((global::Valteren.JsonRpc.Data.SignTransactionResult)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Raw",
                JsonPropertyName = "raw",
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.SignTransactionResult).GetProperty("Raw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Collections.ArrayPoolList<byte>>(options, info0);
            // Because Raw is required, deserializing an object with no "raw" key throws a
            // JsonException instead of leaving Raw unset.
            property0.IsRequired = true;
            // Both flags mark Raw as non-nullable, for getting and for setting, in the metadata.
            property0.IsGetNullable = false;
            property0.IsSetNullable = false;

            properties[0] = property0;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.SignTransactionResult),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.SignTransactionResult)obj).Tx,
                Setter = static (obj, value) => __set_SignTransactionResult_Tx((global::Valteren.JsonRpc.Data.SignTransactionResult)obj, value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Tx",
                JsonPropertyName = "tx",
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.SignTransactionResult).GetProperty("Tx", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc), global::System.Array.Empty<global::System.Type>(), null),
            };
            var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>(options, info1);
            // Tx is required as well, so a payload has to carry both "raw" and "tx" to
            // deserialize.
            property1.IsRequired = true;
            property1.IsGetNullable = false;
            property1.IsSetNullable = false;

            properties[1] = property1;

            return properties;
        }

        /// <summary>
        /// Each entry describes one value the creator receives. Position must equal the index that
        /// the creator reads from args, or Raw and Tx would receive each other's values and fail
        /// their casts.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SignTransactionResultCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // The parameter is named after the C# property "Raw", not the JSON key "raw".
                Name = "Raw",
                ParameterType = typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Tx",
                ParameterType = typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.SlotChangesForRpc> SlotChangesForRpc
        {
            // SlotChangesForRpc uses the same pattern: it resolves through Options on first read
            // and returns the stored instance afterwards.
            get => _SlotChangesForRpc ?? (_SlotChangesForRpc = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.SlotChangesForRpc>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.SlotChangesForRpc)));
        }
    }
}
#pragma warning restore 618
