/*
 * Supplies System.Text.Json source-generated metadata for three RPC result types: member delegates
 * for ForkchoiceUpdatedV2Result, and type info for GetPayloadV2Result and GetPayloadV3Result. The
 * public properties resolve a type's info once through Options.GetTypeInfo and cache it in a
 * backing field. The Create_ methods first give way to any converter registered on the options at
 * runtime. Otherwise they build object metadata from the property and constructor-parameter
 * initializers, so the GetPayload types are deserialized only through their parameterized
 * constructors.
 */
using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Consensus.Producers;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;

#nullable disable

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        // Member serialization delegates for 'ForkchoiceUpdatedV2Result'.
        private static JsonPropertyInfo[] ForkchoiceUpdatedV2ResultPropInit(JsonSerializerOptions options)
        {
            // The array holds exactly two entries. Their index order is the order in which the
            // members appear in the metadata.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // A null Converter and a null IgnoreCondition leave PayloadStatus to the options'
            // default converter for PayloadStatusV2 and to the options' global ignore policy.
            // Because a setter is present, the property can also be filled during deserialization.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<PayloadStatusV2>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ForkchoiceUpdatedV2Result),
                Converter = null,
                Getter = static obj => ((ForkchoiceUpdatedV2Result)obj).PayloadStatus,
                Setter = static (obj, value) => ((ForkchoiceUpdatedV2Result)obj).PayloadStatus = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PayloadStatus",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ForkchoiceUpdatedV2Result).GetProperty("PayloadStatus", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(PayloadStatusV2), Array.Empty<Type>(), null),
            });
            // Both flags mark PayloadStatus as non-nullable. When the options respect nullable
            // annotations, writing a null PayloadStatus or reading a JSON null into it throws.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // IgnoreCondition Never overrides the options' DefaultIgnoreCondition for this member.
            // For example, a null PayloadId is still written as a JSON null rather than being
            // dropped. Its nullability flags keep their defaults, unlike PayloadStatus above.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ForkchoiceUpdatedV2Result),
                Converter = null,
                Getter = static obj => ((ForkchoiceUpdatedV2Result)obj).PayloadId,
                Setter = static (obj, value) => ((ForkchoiceUpdatedV2Result)obj).PayloadId = value,
                IgnoreCondition = JsonIgnoreCondition.Never,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PayloadId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ForkchoiceUpdatedV2Result).GetProperty("PayloadId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
            });

            // The array is built again on every call. The caller owns it and may change it before
            // the metadata is locked.
            return properties;
        }

        /// <summary>
        /// Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="GetPayloadV2Result"/>.
        /// </summary>
        public JsonTypeInfo<GetPayloadV2Result> GetPayloadV2Result
            => _GetPayloadV2Result ??= (JsonTypeInfo<GetPayloadV2Result>)Options.GetTypeInfo(typeof(GetPayloadV2Result));

        /// <summary>
        /// Builds type info when the options first ask for GetPayloadV2Result. If
        /// TryGetTypeInfoForRuntimeCustomConverter finds a runtime converter for the type, the
        /// object metadata below is skipped entirely.
        /// </summary>
        private JsonTypeInfo<GetPayloadV2Result> Create_GetPayloadV2Result(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<GetPayloadV2Result>(options, out JsonTypeInfo<GetPayloadV2Result> jsonTypeInfo))
            {
                // ObjectCreator is null, so instances come only from the parameterized creator.
                // Its args indices 0 and 1 must match the Position values in
                // GetPayloadV2ResultCtorParamInit, because each slot is cast to Block and UInt256.
                // The property initializer captures options and ignores its own argument.
                JsonObjectInfoValues<GetPayloadV2Result> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new GetPayloadV2Result((Block)args[0], (UInt256)args[1]),
                    PropertyMetadataInitializer = _ => GetPayloadV2ResultPropInit(options),
                    ConstructorParameterMetadataInitializer = GetPayloadV2ResultCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(GetPayloadV2Result).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[]{typeof(Block), typeof(UInt256)}, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new()
                    {

                    },
                    TypeClassifierFactory = null,
                };
                // NumberHandling is set to null, so numbers follow the options' NumberHandling
                // setting instead of a per-type override.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<GetPayloadV2Result>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Stamps this context as the resolver that produced the info. This happens on both
            // paths, including when a runtime converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Member serialization delegates for 'GetPayloadV2Result<ExecutionPayload>'.
        private static JsonPropertyInfo[] GetPayloadV2ResultPropInit(JsonSerializerOptions options)
        {
            // Both members have no setter. BlockValue and ExecutionPayload are therefore read when
            // serializing but never assigned through a property on deserialization. They are
            // declared on GetPayloadV2Result<ExecutionPayload>, and ExecutionPayload is marked
            // virtual.
            return
            [
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<UInt256>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(GetPayloadV2Result<ExecutionPayload>),
                    Converter = null,
                    Getter = static obj => ((GetPayloadV2Result<ExecutionPayload>)obj).BlockValue,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "BlockValue",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(GetPayloadV2Result<ExecutionPayload>).GetProperty("BlockValue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(UInt256), Array.Empty<Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ExecutionPayload>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = true,
                    DeclaringType = typeof(GetPayloadV2Result<ExecutionPayload>),
                    Converter = null,
                    Getter = static obj => ((GetPayloadV2Result<ExecutionPayload>)obj).ExecutionPayload,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ExecutionPayload",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(GetPayloadV2Result<ExecutionPayload>).GetProperty("ExecutionPayload", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ExecutionPayload), Array.Empty<Type>(), null),
                }),
            ];
        }

        // Parameter metadata initializers for 'GetPayloadV2Result'.
        private static JsonParameterInfoValues[] GetPayloadV2ResultCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Position 0 feeds args[0], cast to Block, and blockFees at Position 1 feeds
                // args[1], unboxed to UInt256. Neither parameter has a default value, and neither
                // accepts null according to this metadata.
                Name = "block",
                ParameterType = typeof(Block),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "blockFees",
                ParameterType = typeof(UInt256),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

        /// <summary>
        /// Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="GetPayloadV3Result"/>.
        /// </summary>
        public JsonTypeInfo<GetPayloadV3Result> GetPayloadV3Result
            => _GetPayloadV3Result ??= (JsonTypeInfo<GetPayloadV3Result>)Options.GetTypeInfo(typeof(GetPayloadV3Result));

        /// <summary>
        /// Builds type info for GetPayloadV3Result in the same way as Create_GetPayloadV2Result,
        /// but through a four-argument constructor.
        /// </summary>
        private JsonTypeInfo<GetPayloadV3Result> Create_GetPayloadV3Result(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<GetPayloadV3Result>(options, out JsonTypeInfo<GetPayloadV3Result> jsonTypeInfo))
            {
                // The creator casts args[0..3] to Block, UInt256, BlobsBundleV1 and bool. This is
                // the same type order that ConstructorAttributeProviderFactory uses to find the
                // constructor, so the V3 parameter initializer must list positions 0 to 3 in that
                // order.
                JsonObjectInfoValues<GetPayloadV3Result> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new GetPayloadV3Result((Block)args[0], (UInt256)args[1], (BlobsBundleV1)args[2], (bool)args[3]),
                    PropertyMetadataInitializer = _ => GetPayloadV3ResultPropInit(options),
                    ConstructorParameterMetadataInitializer = GetPayloadV3ResultCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(GetPayloadV3Result).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[]{typeof(Block), typeof(UInt256), typeof(BlobsBundleV1), typeof(bool)}, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new()
                    {

                    },
                    TypeClassifierFactory = null,
                };
                // CreateObjectInfo combines the options with the delegates above. Property and
                // parameter arrays are produced by the initializers, not built eagerly here.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<GetPayloadV3Result>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // As with V2, the resolver is stamped on both paths before the info is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
