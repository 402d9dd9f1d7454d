using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    private static JsonPropertyInfo[] BigIntegerPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[5];

        var isEvenInfo = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(System.Numerics.BigInteger),
            Converter = null,
            Getter = static obj => ((System.Numerics.BigInteger)obj).IsEven,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsEven",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(System.Numerics.BigInteger).GetProperty("IsEven", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, isEvenInfo);

        var isOneInfo = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(System.Numerics.BigInteger),
            Converter = null,
            Getter = static obj => ((System.Numerics.BigInteger)obj).IsOne,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsOne",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(System.Numerics.BigInteger).GetProperty("IsOne", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<bool>(options, isOneInfo);

        var isPowerOfTwoInfo = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(System.Numerics.BigInteger),
            Converter = null,
            Getter = static obj => ((System.Numerics.BigInteger)obj).IsPowerOfTwo,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsPowerOfTwo",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(System.Numerics.BigInteger).GetProperty("IsPowerOfTwo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<bool>(options, isPowerOfTwoInfo);

        var isZeroInfo = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(System.Numerics.BigInteger),
            Converter = null,
            Getter = static obj => ((System.Numerics.BigInteger)obj).IsZero,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsZero",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(System.Numerics.BigInteger).GetProperty("IsZero", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<bool>(options, isZeroInfo);

        var signInfo = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(System.Numerics.BigInteger),
            Converter = null,
            Getter = static obj => ((System.Numerics.BigInteger)obj).Sign,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Sign",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(System.Numerics.BigInteger).GetProperty("Sign", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), System.Array.Empty<Type>(), null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<int>(options, signInfo);

        return properties;
    }

    public JsonTypeInfo<ReadOnlyMemory<byte>> ReadOnlyMemoryByte => _ReadOnlyMemoryByte ??= (JsonTypeInfo<ReadOnlyMemory<byte>>)Options.GetTypeInfo(typeof(ReadOnlyMemory<byte>));

    private JsonTypeInfo<ReadOnlyMemory<byte>> Create_ReadOnlyMemoryByte(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ReadOnlyMemory<byte>>(options, out JsonTypeInfo<ReadOnlyMemory<byte>> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<ReadOnlyMemory<byte>>(options, JsonMetadataServices.ReadOnlyMemoryByteConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    public JsonTypeInfo<JsonElement> JsonElement => _JsonElement ??= (JsonTypeInfo<JsonElement>)Options.GetTypeInfo(typeof(JsonElement));

    private JsonTypeInfo<JsonElement> Create_JsonElement(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonElement>(options, out JsonTypeInfo<JsonElement> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<JsonElement>(options, JsonMetadataServices.JsonElementConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    public JsonTypeInfo<JsonElement?> NullableJsonElement => _NullableJsonElement ??= (JsonTypeInfo<JsonElement?>)Options.GetTypeInfo(typeof(JsonElement?));

    private JsonTypeInfo<JsonElement?> Create_NullableJsonElement(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonElement?>(options, out JsonTypeInfo<JsonElement?> jsonTypeInfo))
        {
            JsonConverter<JsonElement?> converter = JsonMetadataServices.GetNullableConverter<JsonElement>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<JsonElement?>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    public JsonTypeInfo<JsonNode> JsonNode => _JsonNode ??= (JsonTypeInfo<JsonNode>)Options.GetTypeInfo(typeof(JsonNode));

    private JsonTypeInfo<JsonNode> Create_JsonNode(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonNode>(options, out JsonTypeInfo<JsonNode> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<JsonNode>(options, JsonMetadataServices.JsonNodeConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    public JsonTypeInfo<TimeSpan> TimeSpan => _TimeSpan ??= (JsonTypeInfo<TimeSpan>)Options.GetTypeInfo(typeof(TimeSpan));

    private JsonTypeInfo<TimeSpan> Create_TimeSpan(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<TimeSpan>(options, out JsonTypeInfo<TimeSpan> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TimeSpan>(options, JsonMetadataServices.TimeSpanConverter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
