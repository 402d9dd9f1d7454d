/*
 * Supplies System.Text.Json metadata for three types: property accessors for
 * TransactionForRpcWithProof, a constructor-based type info for BlobsBundleV1, and a
 * parameterless-constructor type info for ExecutionPayload. The public BlobsBundleV1 and
 * ExecutionPayload properties resolve their type info through Options.GetTypeInfo and cache it.
 * The Create_ methods build that info. They pass the PropInit and CtorParamInit methods as
 * delegates, so the serializer asks for member metadata only when it needs it, not when the object
 * info is created. Both Create_ methods mark the info they return with this context as its
 * originating resolver.
 */
using Valteren.Core;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.Merge.Plugin.Data;
using System;
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext
    {
        #region TransactionForRpcWithProof

        /// <summary>
        /// Builds the member descriptors for TransactionForRpcWithProof in the order Transaction,
        /// TxProof, BlockHeader. Each descriptor has a getter and a setter, so on deserialization
        /// the object is filled by assigning properties one by one after it is created.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TransactionForRpcWithProofPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length of 3 must match the three slots filled below, one per serialized member.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // With Converter and IgnoreCondition left null, the converter and the null or default
            // skipping rules for Transaction come from the options rather than from this
            // descriptor.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<TransactionForRpc>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TransactionForRpcWithProof),
                Converter = null,
                Getter = static obj => ((TransactionForRpcWithProof)obj).Transaction,
                Setter = static (obj, value) => ((TransactionForRpcWithProof)obj).Transaction = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Transaction",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TransactionForRpcWithProof).GetProperty("Transaction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(TransactionForRpc), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<TransactionForRpc>(options, info0);
            // Marking both directions non-nullable matters only when the options enable
            // RespectNullableAnnotations. Then writing a null Transaction or reading a JSON null
            // into it raises a JsonException; otherwise nulls pass through.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Unlike the byte[][] members of BlobsBundleV1 below, TxProof has no converter of its
            // own here, so it uses whatever the options supply for byte[][].
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TransactionForRpcWithProof),
                Converter = null,
                Getter = static obj => ((TransactionForRpcWithProof)obj).TxProof,
                Setter = static (obj, value) => ((TransactionForRpcWithProof)obj).TxProof = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TxProof",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TransactionForRpcWithProof).GetProperty("TxProof", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte[][]), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[][]>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // BlockHeader is a single byte[]. Unless the options register another converter,
            // System.Text.Json writes it as one Base64 string.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(TransactionForRpcWithProof),
                Converter = null,
                Getter = static obj => ((TransactionForRpcWithProof)obj).BlockHeader,
                Setter = static (obj, value) => ((TransactionForRpcWithProof)obj).BlockHeader = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockHeader",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(TransactionForRpcWithProof).GetProperty("BlockHeader", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            return properties;
        }

        #endregion

        /// <summary>
        /// The first read resolves the type info through Options.GetTypeInfo and stores the cast
        /// result in _BlobsBundleV1. Later reads return the stored instance without resolving
        /// again.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.BlobsBundleV1> BlobsBundleV1
        {
            get => _BlobsBundleV1 ?? (_BlobsBundleV1 = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.BlobsBundleV1>)Options.GetTypeInfo(typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1)));
        }

        #region Valteren.Merge.Plugin.Data.BlobsBundleV1

        /// <summary>
        /// Produces the type info for BlobsBundleV1. Object metadata is built here only when
        /// TryGetTypeInfoForRuntimeCustomConverter supplies none. Either way, the result is tagged
        /// with this context before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.BlobsBundleV1> Create_BlobsBundleV1(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Merge.Plugin.Data.BlobsBundleV1>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.BlobsBundleV1> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Merge.Plugin.Data.BlobsBundleV1>
                {
                    // ObjectCreator is null and a parameterized creator is given, so
                    // deserialization first collects all member values and then makes a single
                    // constructor call instead of assigning properties.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Merge.Plugin.Data.BlobsBundleV1((byte[][])args[0], (byte[][])args[1], (byte[][])args[2]),
                    PropertyMetadataInitializer = _ => BlobsBundleV1PropInit(options),
                    ConstructorParameterMetadataInitializer = BlobsBundleV1CtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(byte[][]), typeof(byte[][]), typeof(byte[][]) }, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Merge.Plugin.Data.BlobsBundleV1>(options, objectInfo);
                // Assigning default leaves no type-level override, so number handling falls back
                // to the options' setting.
                jsonTypeInfo.NumberHandling = default;
            }

            // The info is tagged with this context in both branches, including when the
            // runtime-converter helper produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The three BlobsBundleV1 members are read-only here, with null setters. On input their
        /// values travel only through the matching constructor parameters.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BlobsBundleV1PropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1),
                Converter = (global::System.Text.Json.Serialization.JsonConverter<byte[][]>)ExpandConverter(typeof(byte[][]), new global::Valteren.Serialization.Json.BlobsBundleByteArrayArrayConverter(), options, true),
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.BlobsBundleV1)obj).Commitments,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Commitments",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1).GetProperty("Commitments", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte[][]), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[][]>(options, info0);
            // Only the get direction is marked non-nullable, because there is no setter to check.
            // With RespectNullableAnnotations on, serializing a null Commitments throws.
            properties[0].IsGetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1),
                Converter = (global::System.Text.Json.Serialization.JsonConverter<byte[][]>)ExpandConverter(typeof(byte[][]), new global::Valteren.Serialization.Json.BlobsBundleByteArrayArrayConverter(), options, true),
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.BlobsBundleV1)obj).Blobs,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Blobs",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1).GetProperty("Blobs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte[][]), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[][]>(options, info1);
            properties[1].IsGetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[][]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1),
                Converter = (global::System.Text.Json.Serialization.JsonConverter<byte[][]>)ExpandConverter(typeof(byte[][]), new global::Valteren.Serialization.Json.BlobsBundleByteArrayArrayConverter(), options, true),
                Getter = static obj => ((global::Valteren.Merge.Plugin.Data.BlobsBundleV1)obj).Proofs,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Proofs",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1).GetProperty("Proofs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte[][]), global::System.Array.Empty<global::System.Type>(), null)
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[][]>(options, info2);
            properties[2].IsGetNullable = false;

            return properties;
        }

        /// <summary>
        /// Describes the constructor parameters of BlobsBundleV1. The serializer binds each
        /// parameter to the property of the same name, ignoring case, so "commitments" takes the
        /// value of the Commitments member.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BlobsBundleV1CtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Worked case: a JSON member "Blobs" matches the parameter named "blobs" with
                // Position 1. Its value becomes args[1] and therefore the second constructor
                // argument.
                Name = "commitments",
                ParameterType = typeof(byte[][]),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "blobs",
                ParameterType = typeof(byte[][]),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "proofs",
                ParameterType = typeof(byte[][]),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            }
        };

        #endregion

        /// <summary>
        /// The same lazy pattern as BlobsBundleV1: the first read resolves the type info and stores
        /// it in _ExecutionPayload, and later reads reuse it.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayload> ExecutionPayload
        {
            get => _ExecutionPayload ?? (_ExecutionPayload = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayload>)Options.GetTypeInfo(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload)));
        }

        #region Valteren.Merge.Plugin.Data.ExecutionPayload

        /// <summary>
        /// Produces the type info for ExecutionPayload, using the same runtime-converter check and
        /// resolver tagging as Create_BlobsBundleV1.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayload> Create_ExecutionPayload(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Merge.Plugin.Data.ExecutionPayload>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayload> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Merge.Plugin.Data.ExecutionPayload>
                {
                    // ExecutionPayload is created through its parameterless constructor. Each
                    // member is then set through the descriptors returned by
                    // ExecutionPayloadPropInit.
                    ObjectCreator = static () => new global::Valteren.Merge.Plugin.Data.ExecutionPayload(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ExecutionPayloadPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayload>(options, objectInfo);
                // The default value again means the options' number handling applies to the whole
                // type.
                jsonTypeInfo.NumberHandling = default;
            }

            // Tagging the info with this context records which resolver produced it, just as for
            // BlobsBundleV1.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        #endregion
    }
}
