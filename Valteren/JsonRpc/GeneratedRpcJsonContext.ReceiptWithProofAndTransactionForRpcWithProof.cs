/*
 * Builds System.Text.Json contract metadata for two proof-related RPC types.
 * ReceiptWithProofPropInit returns the four property descriptors of ReceiptWithProof: Receipt,
 * TxProof, ReceiptProof and BlockHeader. For TransactionForRpcWithProof, the public accessor
 * caches whatever Options.GetTypeInfo returns. Create_TransactionForRpcWithProof builds that
 * type's object metadata, or takes a converter-backed info instead, and stamps this context as the
 * originating resolver. Property metadata for TransactionForRpcWithProof is not built here; it is
 * deferred to TransactionForRpcWithProofPropInit, which runs only when the serializer first asks
 * for it.
 */
#pragma warning disable
namespace Valteren.JsonRpc
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    /// <summary>
    /// Json serializer context for all RPC responses and supporting types.
    /// </summary>
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        #region ReceiptWithProof
        /// <summary>
        /// Each descriptor pairs a getter and setter lambda with a name and a reflection hook for
        /// attributes, all bound to the options passed in.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ReceiptWithProofPropInit(JsonSerializerOptions options)
        {
            // The size must equal the four slots filled below; the slot order is the order the
            // descriptors are listed in the contract.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // The getter and setter cast obj to ReceiptWithProof, so they throw
            // InvalidCastException for any other instance. Converter null leaves the choice of
            // converter to the options. JsonPropertyName null means the JSON name is derived from
            // PropertyName using the options' naming policy.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.JsonRpc.Data.ReceiptForRpc>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof)obj).Receipt,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof)obj).Receipt = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Receipt",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof).GetProperty("Receipt", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc), System.Array.Empty<System.Type>(), null),
            };
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Both flags mark Receipt as non-nullable in the contract; the value! in the setter
            // only silences the compiler's nullable warning and performs no runtime check.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // TxProof is byte[][]; with the default byte[] converter each element is written as a
            // base64 string, giving a JSON array of strings.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof)obj).TxProof,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof)obj).TxProof = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TxProof",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof).GetProperty("TxProof", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(byte[][]), System.Array.Empty<System.Type>(), null),
            };
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // ReceiptProof has the same byte[][] shape and flags as TxProof and differs only in
            // name and accessor.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof)obj).ReceiptProof,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof)obj).ReceiptProof = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ReceiptProof",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof).GetProperty("ReceiptProof", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(byte[][]), System.Array.Empty<System.Type>(), null),
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // BlockHeader is a single byte[], so by default it becomes one base64 string rather
            // than an array.
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof)obj).BlockHeader,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof)obj).BlockHeader = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlockHeader",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof).GetProperty("BlockHeader", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(byte[]), System.Array.Empty<System.Type>(), null),
            };
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            // The caller owns the returned array; nothing here keeps a reference to it.
            return properties;
        }
        #endregion

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof> TransactionForRpcWithProof
        {
            // The ??= makes the lookup run on the first read only, while the field is null. The
            // cast throws if Options resolves a JsonTypeInfo for a different type argument.
            get => _TransactionForRpcWithProof ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof));
        }

        #region TransactionForRpcWithProof
        /// <summary>
        /// Takes options as a parameter rather than reading this context's Options, so the result
        /// is tied to whichever options instance asks for it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof> Create_TransactionForRpcWithProof(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper reports true, its info is used unchanged and the object construction
            // below is skipped; on either path jsonTypeInfo is non-null at the stamping step.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof>(options, out JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof>
                {
                    // With no parameterized-constructor creator, deserialization creates the
                    // object through the parameterless constructor and then assigns each property
                    // through its setter.
                    ObjectCreator = static () => new global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TransactionForRpcWithProofPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Default number handling leaves the choice to the options instead of fixing a
                // per-type setting.
                jsonTypeInfo.NumberHandling = default;
            }

            // Set after both branches, so converter-backed infos are also attributed to this
            // context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        #endregion
    }
}
