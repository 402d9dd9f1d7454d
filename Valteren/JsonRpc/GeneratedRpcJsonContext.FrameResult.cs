/*
 * Supplies System.Text.Json metadata for FrameResult, so the serializer reads and writes it
 * through static accessors instead of discovering its members itself. Create_FrameResult either
 * adopts a converter that the options supply for FrameResult or builds object metadata. In the
 * second case, the property list comes from FrameResultPropInit, which runs only when the
 * serializer first needs the properties. FrameResultPropInit describes six members: four ulong
 * counters, a Log collection and a byte array. It also marks the two reference-typed members as
 * non-nullable. Both paths tag the result with this context as its originating resolver.
 */
#pragma warning disable CS8631
#nullable enable

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext
{
    /// <summary>
    /// Typed metadata through which FrameResult values are serialized and deserialized with this
    /// context.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult> FrameResult { get; }
    /// <summary>
    /// Metadata for Log, the element type of the Logs collection described in FrameResultPropInit.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.Log> Log { get; }

    /// <summary>
    /// Builds the FrameResult metadata for the given options, preferring a converter registered in
    /// those options over the member-by-member description below.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult> Create_FrameResult(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the options carry a converter for FrameResult, that converter's metadata is used as
        // is, and the object description is skipped entirely.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult> jsonTypeInfo))
        {
            // Deserialization starts from the parameterless constructor and then assigns each
            // property through its setter. The empty polymorphism options register no derived
            // types, so only FrameResult itself is handled.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult> objectInfo = new()
            {
                ObjectCreator = static () => new global::Valteren.Facade.Proxy.Models.Simulate.FrameResult(),
                PropertyMetadataInitializer = _ => FrameResultPropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                PolymorphismOptions = new()
                {
                },
            };

            // The property initializer is deferred, so FrameResultPropInit runs with the same
            // options object only when the properties are first needed.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult>(options, objectInfo);
            // Null leaves number handling to the options. Under the default strict handling, a
            // quoted value such as "42" is rejected for the ulong properties.
            jsonTypeInfo.NumberHandling = null;
        }
        // Set on both paths, so even a converter-backed result is tied to this context as its
        // resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Produces the property descriptions for FrameResult. Their order in the array is the order in
    /// which properties are written out.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FrameResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The size matches the six descriptions filled in below; every slot from 0 to 5 is
        // assigned before the array is returned.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

        // Status is a ulong, read from and written to JSON as a number in the range 0 to
        // 18446744073709551615. Because JsonPropertyName is null, the JSON name is "Status" passed
        // through the options' naming policy; a camel-case policy yields "status". A null
        // Converter means the converter is taken from the options.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).Status,
            Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).Status = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Status",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult).GetProperty("Status", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // Each description is turned into a JsonPropertyInfo bound to the same options, so naming
        // and converters stay consistent across all six members.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

        // GasUsed follows the same pattern as Status: a ulong number whose JSON name is derived
        // from "GasUsed" by the options.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).GasUsed,
            Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).GasUsed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult).GetProperty("GasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);

        // ExecutionGasUsed is a third ulong counter, described exactly like the first two.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).ExecutionGasUsed,
            Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).ExecutionGasUsed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ExecutionGasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult).GetProperty("ExecutionGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info2);

        // StateGasUsed is the fourth and last ulong counter.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).StateGasUsed,
            Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).StateGasUsed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StateGasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult).GetProperty("StateGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(ulong), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info3);

        // Logs is declared as ICollection<Log>. When it is read, the serializer fills a List<Log>
        // for that interface, and each element goes through the Log metadata.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>> info4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).Logs,
            Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).Logs = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Logs",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult).GetProperty("Logs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.ICollection<global::Valteren.Facade.Proxy.Models.Simulate.Log>>(options, info4);
        // Marks Logs as non-nullable on write. If the options enable RespectNullableAnnotations,
        // serializing a FrameResult whose Logs is null throws; otherwise this flag has no effect.
        properties[4].IsGetNullable = false;
        // The read-side counterpart: with RespectNullableAnnotations on, a JSON null for Logs
        // throws instead of being assigned.
        properties[4].IsSetNullable = false;

        // ReturnData is a byte array, which the default converter writes as a Base64 string; for
        // example, the bytes 0x01 0x02 become "AQI=".
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]> info5 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).ReturnData,
            Setter = static (obj, value) => ((global::Valteren.Facade.Proxy.Models.Simulate.FrameResult)obj).ReturnData = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReturnData",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult).GetProperty("ReturnData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(byte[]), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info5);
        // As with Logs, a null ReturnData is rejected on write only when the options respect
        // nullable annotations.
        properties[5].IsGetNullable = false;
        // A JSON null for ReturnData is likewise rejected on read under that same option.
        properties[5].IsSetNullable = false;

        // The filled array becomes the property list of the object metadata built in
        // Create_FrameResult.
        return properties;
    }
}
