/*
 * Builds System.Text.Json serialization metadata for several list, sorted-set and date types, as
 * part of a source-generated context. Each public property fetches its type info once through
 * Options.GetTypeInfo, casts it to the typed form and caches it in a backing field. Each Create_
 * method first checks for a runtime custom converter for the type. Otherwise it builds collection
 * or value metadata from the built-in services. On both paths it records this context as the
 * info's originating resolver.
 */
#nullable disable
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Specs.ChainSpecStyle.Json;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    private JsonTypeInfo<List<ParityTraceAction>> Create_ListParityTraceAction(JsonSerializerOptions options)
    {
        // When this reports a converter-backed info, that info is returned unchanged apart from
        // the resolver stamp, and no list metadata is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<ParityTraceAction>>(options, out JsonTypeInfo<List<ParityTraceAction>> jsonTypeInfo))
        {
            // SerializeHandler is null, so there is no fast-path writer, and each element is
            // written through the ParityTraceAction metadata. The creator gives an empty list that
            // deserialization fills one element at a time.
            JsonCollectionInfoValues<List<ParityTraceAction>> objectInfo = new()
            {
                ObjectCreator = static () => new List<ParityTraceAction>(),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<ParityTraceAction>, ParityTraceAction>(options, objectInfo);
            // A null value sets no number handling for this type, so the setting from the options
            // applies.
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set on both paths, so a converter-backed info is also tied to this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The first read resolves through the options and caches the result in the field. Later reads
    /// return the cached info and skip the lookup.
    /// </summary>
    public JsonTypeInfo<List<BlockStateCall<TransactionForRpc>>> ListBlockStateCallTransactionForRpc
        => _ListBlockStateCallTransactionForRpc ??= (JsonTypeInfo<List<BlockStateCall<TransactionForRpc>>>)Options.GetTypeInfo(typeof(List<BlockStateCall<TransactionForRpc>>));

    /// <summary>
    /// This follows the same steps as the ParityTraceAction list factory, with the generic element
    /// type BlockStateCall&lt;TransactionForRpc&gt;.
    /// </summary>
    private JsonTypeInfo<List<BlockStateCall<TransactionForRpc>>> Create_ListBlockStateCallTransactionForRpc(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<BlockStateCall<TransactionForRpc>>>(options, out JsonTypeInfo<List<BlockStateCall<TransactionForRpc>>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<List<BlockStateCall<TransactionForRpc>>> objectInfo = new()
            {
                ObjectCreator = static () => new List<BlockStateCall<TransactionForRpc>>(),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<BlockStateCall<TransactionForRpc>>, BlockStateCall<TransactionForRpc>>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// This is cached on first read like the other properties. The cast holds only if the options
    /// resolve List&lt;string&gt; to matching typed info.
    /// </summary>
    public JsonTypeInfo<List<string>> ListString
        => _ListString ??= (JsonTypeInfo<List<string>>)Options.GetTypeInfo(typeof(List<string>));

    /// <summary>
    /// This builds metadata for a plain string list in the same way as the other list factories.
    /// </summary>
    private JsonTypeInfo<List<string>> Create_ListString(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<List<string>>(options, out JsonTypeInfo<List<string>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<List<string>> objectInfo = new()
            {
                ObjectCreator = static () => new List<string>(),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<string>, string>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// This gives cached access to the sorted-set metadata built by the factory below.
    /// </summary>
    public JsonTypeInfo<SortedSet<BlobScheduleSettings>> SortedSetBlobScheduleSettings
        => _SortedSetBlobScheduleSettings ??= (JsonTypeInfo<SortedSet<BlobScheduleSettings>>)Options.GetTypeInfo(typeof(SortedSet<BlobScheduleSettings>));

    private JsonTypeInfo<SortedSet<BlobScheduleSettings>> Create_SortedSetBlobScheduleSettings(JsonSerializerOptions options)
    {
        // Set metadata is built only when no runtime custom converter is supplied for
        // SortedSet<BlobScheduleSettings>.
        if (!TryGetTypeInfoForRuntimeCustomConverter<SortedSet<BlobScheduleSettings>>(options, out JsonTypeInfo<SortedSet<BlobScheduleSettings>> jsonTypeInfo))
        {
            JsonCollectionInfoValues<SortedSet<BlobScheduleSettings>> objectInfo = new()
            {
                ObjectCreator = static () => new SortedSet<BlobScheduleSettings>(),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            // CreateISetInfo fills the set through Add. The set is built with the parameterless
            // constructor, so items that compare equal under the default comparer collapse to one
            // entry, and the output follows the set's sort order.
            jsonTypeInfo = JsonMetadataServices.CreateISetInfo<SortedSet<BlobScheduleSettings>, BlobScheduleSettings>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<DateTime> DateTime
        => _DateTime ??= (JsonTypeInfo<DateTime>)Options.GetTypeInfo(typeof(DateTime));

    private JsonTypeInfo<DateTime> Create_DateTime(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<DateTime>(options, out JsonTypeInfo<DateTime> jsonTypeInfo))
        {
            // Only the built-in DateTime converter is used here, so no collection or object
            // metadata is involved.
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DateTime>(options, JsonMetadataServices.DateTimeConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// This is cached like the others. A nullable DateTime is a separate type, so it gets its own
    /// type info.
    /// </summary>
    public JsonTypeInfo<DateTime?> NullableDateTime
        => _NullableDateTime ??= (JsonTypeInfo<DateTime?>)Options.GetTypeInfo(typeof(DateTime?));

    private JsonTypeInfo<DateTime?> Create_NullableDateTime(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<DateTime?>(options, out JsonTypeInfo<DateTime?> jsonTypeInfo))
        {
            // The nullable converter wraps the DateTime converter. A JSON null maps to a null
            // value, and any other token goes to the inner converter.
            JsonConverter valueConverter = JsonMetadataServices.GetNullableConverter<DateTime>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DateTime?>(options, valueConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The lookup is cached through Options like the others. No DateTimeOffset factory appears
    /// alongside it here.
    /// </summary>
    public JsonTypeInfo<DateTimeOffset> DateTimeOffset
        => _DateTimeOffset ??= (JsonTypeInfo<DateTimeOffset>)Options.GetTypeInfo(typeof(DateTimeOffset));
}
