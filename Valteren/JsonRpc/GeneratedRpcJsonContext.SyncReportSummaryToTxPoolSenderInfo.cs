/*
 * Supplies System.Text.Json metadata for three RPC types: a sync report summary, transaction pool
 * counts and transaction pool sender info. Reading the SyncReportSummary property builds its
 * metadata once through Create_SyncReportSummary. That metadata carries an object creator and a
 * property list that is built only when first needed. The other two properties instead ask
 * Options.GetTypeInfo and cache the cast result in a backing field. Each creator method marks its
 * result with this context as the originating resolver, and each property initializer fixes which
 * members are serialized and in what order.
 */
using Valteren.TxPool;
using Valteren.Synchronization.Reporting;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc;

partial class GeneratedRpcJsonContext
{
    public JsonTypeInfo<SyncReportSummary> SyncReportSummary
    {
        // Built on the first read and reused afterwards, so every later read returns the same
        // metadata instance tied to this context's Options.
        get => field ??= Create_SyncReportSummary(Options);
    }

    private JsonTypeInfo<SyncReportSummary> Create_SyncReportSummary(JsonSerializerOptions options)
    {
        // When the helper yields metadata, that result is used as-is and the object description
        // below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<SyncReportSummary>(options, out JsonTypeInfo<SyncReportSummary>? jsonTypeInfo))
        {
            // ObjectCreator runs the parameterless constructor during deserialization, and the
            // property initializer is deferred until the serializer first needs the member list.
            JsonObjectInfoValues<SyncReportSummary> objectInfo = new JsonObjectInfoValues<SyncReportSummary>
            {
                ObjectCreator = static () => new Valteren.Synchronization.Reporting.SyncReportSummary(),
                PropertyMetadataInitializer = _ => SyncReportSummaryPropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(Valteren.Synchronization.Reporting.SyncReportSummary).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, Array.Empty<Type>(), modifiers: null),
                PolymorphismOptions = new JsonPolymorphismOptions(),
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SyncReportSummary>(options, objectInfo);
            // Leaving this at default lets number handling follow whatever the options specify.
            jsonTypeInfo.NumberHandling = default;
        }
        // Set on both paths so the metadata reports this context as its source, whichever branch
        // produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] SyncReportSummaryPropInit(JsonSerializerOptions options)
    {
        // One slot, because CurrentStage is the only serialized member; adding a member to the
        // JSON shape means growing this array.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

        // With JsonPropertyName null, the JSON key comes from PropertyName passed through the
        // options' naming policy, so it stays "CurrentStage" when no policy is set.
        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Synchronization.Reporting.SyncReportSummary),
            Converter = null,
            Getter = static obj => ((Valteren.Synchronization.Reporting.SyncReportSummary)obj).CurrentStage,
            Setter = static (obj, value) => ((Valteren.Synchronization.Reporting.SyncReportSummary)obj).CurrentStage = value!,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CurrentStage",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Synchronization.Reporting.SyncReportSummary).GetProperty("CurrentStage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(string), Array.Empty<Type>(), modifiers: null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        // Marks the string as non-nullable for both writing and reading, which the serializer
        // enforces when the options respect nullable annotations.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        return properties;
    }

    public JsonTypeInfo<TxPoolCounts> TxPoolCounts
    {
        // Unlike SyncReportSummary, resolution goes through Options, and the cast assumes the
        // returned metadata is typed for TxPoolCounts.
        get => _TxPoolCounts ??= (JsonTypeInfo<global::Valteren.TxPool.TxPoolCounts>)Options.GetTypeInfo(typeof(global::Valteren.TxPool.TxPoolCounts));
    }

    private JsonTypeInfo<TxPoolCounts> Create_TxPoolCounts(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<TxPoolCounts>(options, out JsonTypeInfo<TxPoolCounts>? jsonTypeInfo))
        {
            // default(TxPoolCounts) serves as the creator because the type is a struct, as the
            // Unsafe.Unbox setters below require.
            JsonObjectInfoValues<TxPoolCounts> objectInfo = new JsonObjectInfoValues<TxPoolCounts>
            {
                ObjectCreator = static () => default(TxPoolCounts),
                PropertyMetadataInitializer = _ => TxPoolCountsPropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(Valteren.TxPool.TxPoolCounts).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, Array.Empty<Type>(), modifiers: null),
                PolymorphismOptions = new JsonPolymorphismOptions(),
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] TxPoolCountsPropInit(JsonSerializerOptions options)
    {
        // Two members, Pending then Queued, and this array order is the order they are written.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

        // The setter takes a ref into the boxed struct through Unsafe.Unbox so the write lands in
        // the box the deserializer holds; assigning through a plain cast would change only a copy
        // and lose the value.
        var info0 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.TxPool.TxPoolCounts),
            Converter = null,
            Getter = static obj => ((Valteren.TxPool.TxPoolCounts)obj).Pending,
            Setter = static (obj, value) => __set_TxPoolCounts_Pending(ref Unsafe.Unbox<Valteren.TxPool.TxPoolCounts>(obj), value),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Pending",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.TxPool.TxPoolCounts).GetProperty("Pending", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(int), Array.Empty<Type>(), modifiers: null),
        };

        // No nullability flags are set here, since an int can never be null.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

        // Same shape as Pending, differing only in name and accessor.
        var info1 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.TxPool.TxPoolCounts),
            Converter = null,
            Getter = static obj => ((Valteren.TxPool.TxPoolCounts)obj).Queued,
            Setter = static (obj, value) => __set_TxPoolCounts_Queued(ref Unsafe.Unbox<Valteren.TxPool.TxPoolCounts>(obj), value),
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Queued",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.TxPool.TxPoolCounts).GetProperty("Queued", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, typeof(int), Array.Empty<Type>(), modifiers: null),
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

        return properties;
    }

    public JsonTypeInfo<TxPoolSenderInfo> TxPoolSenderInfo
    {
        // Resolved and cached the same way as TxPoolCounts, through Options and a backing field.
        get => _TxPoolSenderInfo ??= (JsonTypeInfo<global::Valteren.TxPool.TxPoolSenderInfo>)Options.GetTypeInfo(typeof(global::Valteren.TxPool.TxPoolSenderInfo));
    }
}
