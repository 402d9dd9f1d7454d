/*
 * Supplies System.Text.Json metadata for three Merge payload types so the serializer works from
 * prebuilt delegates rather than discovering members itself. Each public property lazily calls
 * Options.GetTypeInfo for its type and caches the result. Each Create_ method either takes a
 * converter registered at runtime in the options or builds object metadata. Reading the two body
 * results gathers constructor arguments by position and then calls the constructor, while their
 * property metadata drives writing. ExecutionPayloadV3 is instead created empty and filled through
 * its properties, and every type info built here names this context as its originating resolver.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Caches the first result of Options.GetTypeInfo in the backing field, so later reads skip
    /// resolution. The cast is needed because GetTypeInfo returns the untyped JsonTypeInfo. No lock
    /// is taken, so concurrent first reads may each resolve, and the last assignment stands.
    /// </summary>
    public JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result> ExecutionPayloadBodyV1Result => _ExecutionPayloadBodyV1Result ?? (_ExecutionPayloadBodyV1Result = (JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result>)Options.GetTypeInfo(typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result)));

    /// <summary>
    /// If the options carry a converter for this type added at runtime, the helper returns a type
    /// info wrapping it and the object metadata below is never built. Either way,
    /// OriginatingResolver is set to this context before returning.
    /// </summary>
    private JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result> Create_ExecutionPayloadBodyV1Result(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result>(options, out JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result> jsonTypeInfo))
        {
            JsonObjectInfoValues<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result((Valteren.Core.Transaction[])args[0], (Valteren.Core.Withdrawal[])args[1]),
                PropertyMetadataInitializer = _ => ExecutionPayloadBodyV1ResultPropInit(options),
                ConstructorParameterMetadataInitializer = ExecutionPayloadBodyV1ResultCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [typeof(Valteren.Core.Transaction[]), typeof(Valteren.Core.Withdrawal[])], null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Null number handling leaves the options-wide setting in effect for this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Assigned after both branches, so a converter-based info also reports this context as its
        // source.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Returns two entries in the order they are written: Transactions, then Withdrawals. A null
    /// Converter makes the serializer take the converter for each property type from options.
    /// </summary>
    private static JsonPropertyInfo[] ExecutionPayloadBodyV1ResultPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        // With no JsonPropertyName, the JSON name is PropertyName passed through any naming policy
        // in options. A null IgnoreCondition lets the options' DefaultIgnoreCondition decide
        // whether a null value is skipped.
        JsonPropertyInfoValues<byte[][]> transactionsInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result),
            Converter = null,
            Getter = static obj => ((Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result)obj).Transactions,
            Setter = static (obj, value) => ((Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result)obj).Transactions = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Transactions",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result).GetProperty("Transactions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[][]), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<byte[][]>(options, transactionsInfo);
        // Marks both reading and writing of Transactions as non-nullable. When options enable
        // RespectNullableAnnotations, a null on either side raises a JsonException instead of
        // passing through.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        // IgnoreCondition Never makes Withdrawals written even when null, overriding
        // DefaultIgnoreCondition. Its nullability flags keep their defaults.
        JsonPropertyInfoValues<Valteren.Core.Withdrawal[]> withdrawalsInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result),
            Converter = null,
            Getter = static obj => ((Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result)obj).Withdrawals,
            Setter = static (obj, value) => ((Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result)obj).Withdrawals = value,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Withdrawals",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result).GetProperty("Withdrawals", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.Core.Withdrawal[]), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<Valteren.Core.Withdrawal[]>(options, withdrawalsInfo);

        return properties;
    }

    /// <summary>
    /// Positions index the args array consumed by the constructor delegate. HasDefaultValue false
    /// means a parameter absent from the JSON is passed as null, unless
    /// RespectRequiredConstructorParameters in options turns the absence into an error.
    /// </summary>
    private static JsonParameterInfoValues[] ExecutionPayloadBodyV1ResultCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            // Declared non-nullable, so with RespectNullableAnnotations a JSON null for
            // transactions is rejected, while withdrawals below accepts null.
            Name = "transactions",
            ParameterType = typeof(Valteren.Core.Transaction[]),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
        new()
        {
            Name = "withdrawals",
            ParameterType = typeof(Valteren.Core.Withdrawal[]),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = true
        }
    };

    /// <summary>
    /// Uses the same lazy, unsynchronized caching as the V1 property, here for
    /// ExecutionPayloadBodyV2Result.
    /// </summary>
    public JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result> ExecutionPayloadBodyV2Result => _ExecutionPayloadBodyV2Result ?? (_ExecutionPayloadBodyV2Result = (JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result>)Options.GetTypeInfo(typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result)));

    /// <summary>
    /// Mirrors the V1 builder, but for a three-argument constructor. The runtime-converter check
    /// and the OriginatingResolver assignment behave the same way.
    /// </summary>
    private JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result> Create_ExecutionPayloadBodyV2Result(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result>(options, out JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result> jsonTypeInfo))
        {
            JsonObjectInfoValues<Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result((Valteren.Core.Transaction[])args[0], (Valteren.Core.Withdrawal[])args[1], (byte[])args[2]),
                PropertyMetadataInitializer = _ => ExecutionPayloadBodyV2ResultPropInit(options),
                ConstructorParameterMetadataInitializer = ExecutionPayloadBodyV2ResultCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [typeof(Valteren.Core.Transaction[]), typeof(Valteren.Core.Withdrawal[]), typeof(byte[])], null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Produces three entries, written in the order Transactions, Withdrawals, BlockAccessList. The
    /// array size must equal the number of slots filled, or a null entry would remain.
    /// </summary>
    private static JsonPropertyInfo[] ExecutionPayloadBodyV2ResultPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[3];

        JsonPropertyInfoValues<byte[][]> transactionsInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result),
            Converter = null,
            Getter = static obj => ((Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result)obj).Transactions,
            Setter = static (obj, value) => ((Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result)obj).Transactions = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Transactions",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result).GetProperty("Transactions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[][]), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<byte[][]>(options, transactionsInfo);
        // As in V1, only Transactions is flagged non-nullable for both reading and writing.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        JsonPropertyInfoValues<Valteren.Core.Withdrawal[]> withdrawalsInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result),
            Converter = null,
            Getter = static obj => ((Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result)obj).Withdrawals,
            Setter = static (obj, value) => ((Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result)obj).Withdrawals = value,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Withdrawals",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result).GetProperty("Withdrawals", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.Core.Withdrawal[]), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<Valteren.Core.Withdrawal[]>(options, withdrawalsInfo);

        // Like Withdrawals, BlockAccessList carries IgnoreCondition Never, so a null value is
        // emitted as JSON null rather than dropped. Unless options register a converter for
        // byte[], the built-in one writes it as a Base64 string.
        JsonPropertyInfoValues<byte[]> blockAccessListInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result),
            Converter = null,
            Getter = static obj => ((Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result)obj).BlockAccessList,
            Setter = static (obj, value) => ((Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result)obj).BlockAccessList = value,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlockAccessList",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result).GetProperty("BlockAccessList", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[]), Array.Empty<Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<byte[]>(options, blockAccessListInfo);

        return properties;
    }

    /// <summary>
    /// Declares three parameters at positions 0 to 2. Withdrawals and blockAccessList accept null;
    /// transactions does not.
    /// </summary>
    private static JsonParameterInfoValues[] ExecutionPayloadBodyV2ResultCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "transactions",
            ParameterType = typeof(Valteren.Core.Transaction[]),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false
        },
        new()
        {
            Name = "withdrawals",
            ParameterType = typeof(Valteren.Core.Withdrawal[]),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = true
        },
        new()
        {
            Name = "blockAccessList",
            ParameterType = typeof(byte[]),
            Position = 2,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = true
        }
    };

    /// <summary>
    /// Resolves and caches the ExecutionPayloadV3 metadata the same way as the two body-result
    /// properties.
    /// </summary>
    public JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadV3> ExecutionPayloadV3 => _ExecutionPayloadV3 ?? (_ExecutionPayloadV3 = (JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadV3>)Options.GetTypeInfo(typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadV3)));

    /// <summary>
    /// Unlike the body results, ExecutionPayloadV3 is read by calling its parameterless constructor
    /// and then assigning each property. No constructor-parameter metadata is supplied, and the
    /// attribute lookup searches for the constructor with an empty parameter list.
    /// </summary>
    private JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadV3> Create_ExecutionPayloadV3(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Valteren.Merge.Plugin.Data.ExecutionPayloadV3>(options, out JsonTypeInfo<Valteren.Merge.Plugin.Data.ExecutionPayloadV3> jsonTypeInfo))
        {
            JsonObjectInfoValues<Valteren.Merge.Plugin.Data.ExecutionPayloadV3> objectInfo = new()
            {
                ObjectCreator = static () => new Valteren.Merge.Plugin.Data.ExecutionPayloadV3(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ExecutionPayloadV3PropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadV3).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
