/*
 * Supplies System.Text.Json source-generation metadata for a GetPayloadV4Result over
 * ExecutionPayloadV3 and for PayloadStatusV1. The V4 result's property metadata reads values
 * through getters declared on the V4, V3 and V2 result types, with no setters. Its constructor is
 * described separately by five positional parameters. PayloadStatusV1 metadata is resolved lazily
 * through Options, built by Create_PayloadStatusV1 unless a runtime converter takes over, and then
 * tagged with this context as its resolver.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.Merge.Plugin.Data;
using Valteren.Optimism;
using Valteren.Optimism.Cl.Rpc;
using Valteren.Optimism.ProtocolVersion;
using Valteren.Optimism.Rpc;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds five read-only property descriptors for the V4 result; every Setter is null, so these
    /// entries only drive serialization and cannot populate an instance when reading JSON.
    /// </summary>
    private static JsonPropertyInfo[] GetPayloadV4ResultPropInit(JsonSerializerOptions options)
    {
        // ExecutionRequests is the only property declared on the V4 type itself, and the only one
        // with an explicit converter: ExecutionRequestsByteArrayArrayConverter, passed through
        // ExpandConverter, replaces the default handling of the jagged byte array.
        var info0 = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<byte[][]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GetPayloadV4Result<ExecutionPayloadV3>),
            Converter = (JsonConverter<byte[][]>)ExpandConverter(typeof(byte[][]), new ExecutionRequestsByteArrayArrayConverter(), options, true),
            Getter = static obj => ((GetPayloadV4Result<ExecutionPayloadV3>)obj).ExecutionRequests,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ExecutionRequests",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(GetPayloadV4Result<ExecutionPayloadV3>).GetProperty("ExecutionRequests", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(byte[][]), Array.Empty<Type>(), null),
        });
        // BlobsBundle is declared on GetPayloadV3Result, and the getter casts to that type. The
        // cast succeeds for a V4 result only because that result is a GetPayloadV3Result; an
        // unrelated object would throw InvalidCastException here.
        var info1 = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<BlobsBundleV1>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GetPayloadV3Result<ExecutionPayloadV3>),
            Converter = null,
            Getter = static obj => ((GetPayloadV3Result<ExecutionPayloadV3>)obj).BlobsBundle,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlobsBundle",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(GetPayloadV3Result<ExecutionPayloadV3>).GetProperty("BlobsBundle", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(BlobsBundleV1), Array.Empty<Type>(), null),
        });
        // Marks the getter as non-nullable. When nullable annotations are respected by the
        // options, serializing a null BlobsBundle raises an error instead of writing null;
        // otherwise the flag has no effect.
        info1.IsGetNullable = false;
        // Converter is null here, so the bool uses whatever converter the options provide, as do
        // BlobsBundle, BlockValue and ExecutionPayload.
        var info2 = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GetPayloadV3Result<ExecutionPayloadV3>),
            Converter = null,
            Getter = static obj => ((GetPayloadV3Result<ExecutionPayloadV3>)obj).ShouldOverrideBuilder,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ShouldOverrideBuilder",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(GetPayloadV3Result<ExecutionPayloadV3>).GetProperty("ShouldOverrideBuilder", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(bool), Array.Empty<Type>(), null),
        });
        // BlockValue comes from the V2 base result. Because Converter and NumberHandling are null,
        // the options decide how the 256-bit unsigned value is written, for example as a hex
        // string or a number.
        var info3 = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GetPayloadV2Result<ExecutionPayloadV3>),
            Converter = null,
            Getter = static obj => ((GetPayloadV2Result<ExecutionPayloadV3>)obj).BlockValue,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlockValue",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(GetPayloadV2Result<ExecutionPayloadV3>).GetProperty("BlockValue", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(UInt256), Array.Empty<Type>(), null),
        });
        // IsVirtual is true because ExecutionPayload is a virtual property. The getter dispatches
        // virtually, so an override in a more derived result type supplies the value that gets
        // serialized.
        var info4 = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ExecutionPayloadV3>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(GetPayloadV2Result<ExecutionPayloadV3>),
            Converter = null,
            Getter = static obj => ((GetPayloadV2Result<ExecutionPayloadV3>)obj).ExecutionPayload,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ExecutionPayload",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(GetPayloadV2Result<ExecutionPayloadV3>).GetProperty("ExecutionPayload", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, binder: null, typeof(ExecutionPayloadV3), Array.Empty<Type>(), null),
        });
        // The array order is the order in which the five properties are registered with the type's
        // metadata.
        return [info0, info1, info2, info3, info4];
    }

    /// <summary>
    /// Describes the constructor to the serializer by position 0 through 4. Each parameter has no
    /// default and is non-nullable, so each one must receive a value when this constructor is used.
    /// </summary>
    private static JsonParameterInfoValues[] GetPayloadV4ResultCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "block",
            ParameterType = typeof(Block),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
        new()
        {
            Name = "blockFees",
            ParameterType = typeof(UInt256),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
        new()
        {
            Name = "blobsBundle",
            ParameterType = typeof(BlobsBundleV1),
            Position = 2,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
        new()
        {
            Name = "executionRequests",
            ParameterType = typeof(byte[][]),
            Position = 3,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
        new()
        {
            Name = "shouldOverrideBuilder",
            ParameterType = typeof(bool),
            Position = 4,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
    };

    /// <summary>
    /// Caches the resolved info with ??=, and the first read goes through Options.GetTypeInfo. The
    /// assignment is not atomic, so two threads reading it at the same time can each resolve an
    /// info, and the last write stays.
    /// </summary>
    public JsonTypeInfo<PayloadStatusV1> PayloadStatusV1 => _PayloadStatusV1 ??= (JsonTypeInfo<PayloadStatusV1>)Options.GetTypeInfo(typeof(PayloadStatusV1));

    private JsonTypeInfo<PayloadStatusV1> Create_PayloadStatusV1(JsonSerializerOptions options)
    {
        // When the options supply a custom converter for PayloadStatusV1 at runtime, the helper
        // returns that converter-backed info, and the generated object metadata below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<PayloadStatusV1>(options, out JsonTypeInfo<PayloadStatusV1> jsonTypeInfo))
        {
            // Object metadata creates instances with the parameterless constructor. Properties are
            // filled afterwards through PayloadStatusV1PropInit, which is invoked lazily via the
            // initializer delegate rather than when this object is built.
            var objectInfo = new JsonObjectInfoValues<PayloadStatusV1>
            {
                ObjectCreator = static () => new PayloadStatusV1(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PayloadStatusV1PropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(PayloadStatusV1).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, binder: null, Array.Empty<Type>(), null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };
            // NumberHandling set to null leaves number handling to the options-level setting
            // rather than a per-type override.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<PayloadStatusV1>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Runs on both branches, so a converter-backed info and a generated info alike record this
        // context as their originating resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
