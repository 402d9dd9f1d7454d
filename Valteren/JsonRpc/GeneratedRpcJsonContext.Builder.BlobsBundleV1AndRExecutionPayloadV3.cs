#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // variable assigned but never used
#pragma warning disable CS8601 // Possible null reference assignment.
#pragma warning disable CS8602 // Possible null reference argument.
#pragma warning disable CS8604 // Possible null reference argument for parameter.
#pragma warning disable CS8618 // Non-nullable variable must contain a non-null value when exiting constructor. Consider declaring as nullable.
#nullable disable annotations

namespace Valteren.JsonRpc;

/// <summary>
/// Source-generated JSON serialization for RPC types
/// </summary>
internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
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
            AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1).GetProperty("Commitments", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[][]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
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
            AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1).GetProperty("Blobs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[][]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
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
            AttributeProviderFactory = static () => typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1).GetProperty("Proofs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[][]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsGetNullable = false;

        return properties;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BlobsBundleV1CtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "commitments",
            Position = 0,
            ParameterType = typeof(byte[][]),
            HasDefaultValue = false,
            DefaultValue = default(byte[][]),
            IsNullable = false,
        },
        new()
        {
            Name = "blobs",
            Position = 1,
            ParameterType = typeof(byte[][]),
            HasDefaultValue = false,
            DefaultValue = default(byte[][]),
            IsNullable = false,
        },
        new()
        {
            Name = "proofs",
            Position = 2,
            ParameterType = typeof(byte[][]),
            HasDefaultValue = false,
            DefaultValue = default(byte[][]),
            IsNullable = false,
        },
    };
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::RExecutionPayloadV3> RExecutionPayloadV3
    {
        get => _RExecutionPayloadV3 ?? (_RExecutionPayloadV3 = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::RExecutionPayloadV3>)Options.GetTypeInfo(typeof(global::RExecutionPayloadV3)));
    }

#nullable disable annotations // Marking the value returned from the factory method as nullable-oblivious.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::RExecutionPayloadV3> Create_RExecutionPayloadV3(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::RExecutionPayloadV3>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::RExecutionPayloadV3> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::RExecutionPayloadV3>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::RExecutionPayloadV3((global::Valteren.Core.Crypto.Hash256)args[0], (global::Valteren.Core.Address)args[1], (global::Valteren.Core.Crypto.Hash256)args[2], (global::Valteren.Core.Crypto.Hash256)args[3], (global::Valteren.Core.Bloom)args[4], (global::Valteren.Core.Crypto.Hash256)args[5], (ulong)args[6], (ulong)args[7], (ulong)args[8], (ulong)args[9], (byte[])args[10], (global::Valteren.Int256.UInt256)args[11], (global::Valteren.Core.Crypto.Hash256)args[12], (byte[][])args[13], (global::RWithdrawal[])args[14], (ulong?)args[15], (ulong?)args[16]),
                PropertyMetadataInitializer = _ => RExecutionPayloadV3PropInit(options),
                ConstructorParameterMetadataInitializer = RExecutionPayloadV3CtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::RExecutionPayloadV3).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Valteren.Core.Crypto.Hash256), typeof(global::Valteren.Core.Address), typeof(global::Valteren.Core.Crypto.Hash256), typeof(global::Valteren.Core.Crypto.Hash256), typeof(global::Valteren.Core.Bloom), typeof(global::Valteren.Core.Crypto.Hash256), typeof(ulong), typeof(ulong), typeof(ulong), typeof(ulong), typeof(byte[]), typeof(global::Valteren.Int256.UInt256), typeof(global::Valteren.Core.Crypto.Hash256), typeof(byte[][]), typeof(global::RWithdrawal[]), typeof(ulong?), typeof(ulong?)}, null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::RExecutionPayloadV3>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
