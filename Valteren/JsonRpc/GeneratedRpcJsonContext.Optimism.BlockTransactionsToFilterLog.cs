/*
 * Supplies System.Text.Json metadata for block transaction lists, RPC transaction shapes, access
 * lists, syncing results and filter logs. Each public property fetches its JsonTypeInfo through
 * Options.GetTypeInfo on first read and caches it in a backing field. The matching private Create_
 * method builds that metadata for a given options instance. Every Create_ method first takes type
 * info for a converter found at run time and builds its own metadata only when there is none; in
 * both cases it marks this context as the OriginatingResolver. Five types get a dedicated
 * converter and are treated as opaque values, the transaction array is built as a collection, and
 * FilterLog is built from property metadata.
 */
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// The ?? limits the GetTypeInfo call to reads where the field is still null. The first
        /// read resolves through the options, casts to the generic form and stores the result, and
        /// later reads return that stored instance. The cast requires the options to resolve
        /// BlockTransactions to a JsonTypeInfo of exactly that type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.BlockTransactions> BlockTransactions => _BlockTransactions ?? (_BlockTransactions = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.BlockTransactions>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.BlockTransactions)));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.BlockTransactions> Create_BlockTransactions(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, its type info is used as is and
            // BlockTransactionsConverter is never constructed, so a converter supplied at run time
            // takes precedence over the built-in one.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.BlockTransactions>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.BlockTransactions> jsonTypeInfo))
            {
                // A fresh converter instance is created on each call and passed to ExpandConverter
                // with the target type, the options and true. The result, not the raw instance,
                // goes into the metadata.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.Facade.Eth.BlockTransactions), new global::Valteren.Facade.Eth.BlockTransactionsConverter(), options, true);
                // Value info has no property list: the converter reads and writes the whole JSON
                // value for BlockTransactions by itself.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Facade.Eth.BlockTransactions>(options, converter);
            }

            // This runs on both branches, so metadata that came from a run-time converter is also
            // stamped as produced by this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same lazy cache-on-first-read pattern as BlockTransactions, keyed on the
        /// AccessListForRpc type nested in RpcTransaction.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc> AccessListForRpc => _AccessListForRpc ?? (_AccessListForRpc = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc)));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc> Create_AccessListForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc> jsonTypeInfo))
            {
                // The converter used here is the JsonConverter class nested inside
                // AccessListForRpc itself.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc), new global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc.JsonConverter(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same lazy cache-on-first-read pattern, for the signable transaction shape.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc> SignableTransactionForRpc => _SignableTransactionForRpc ?? (_SignableTransactionForRpc = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc)));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc> Create_SignableTransactionForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc> jsonTypeInfo))
            {
                // The converter is SignableTransactionJsonConverter, nested in
                // SignableTransactionForRpc, so that type's JSON form is decided entirely by it.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc), new global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc.SignableTransactionJsonConverter(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// This metadata also serves the elements of TransactionForRpcArray below.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc> TransactionForRpc => _TransactionForRpc ?? (_TransactionForRpc = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc)));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc> Create_TransactionForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc> jsonTypeInfo))
            {
                // TransactionJsonConverter, nested in TransactionForRpc, handles the whole value,
                // so any property layout comes from that converter rather than from metadata here.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc), new global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc.TransactionJsonConverter(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached separately from the element metadata: reading this property does not fill
        /// _TransactionForRpc.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]> TransactionForRpcArray => _TransactionForRpcArray ?? (_TransactionForRpcArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[])));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]> Create_TransactionForRpcArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]> jsonTypeInfo))
            {
                // No creation delegate or fast-path writer is supplied. The empty
                // PolymorphismOptions declares no derived types for the array itself.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Only the element type is passed. Each element goes through the metadata the
                // options resolve for TransactionForRpc, so for a two-element array the element
                // converter runs twice: a run-time converter if one exists, otherwise
                // TransactionJsonConverter.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>(options, objectInfo);
                // With null, the array sets no number handling of its own and the options decide.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same lazy cache-on-first-read pattern, for SyncingResult.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.SyncingResult> SyncingResult => _SyncingResult ?? (_SyncingResult = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.SyncingResult>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.SyncingResult)));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.SyncingResult> Create_SyncingResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.SyncingResult>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.SyncingResult> jsonTypeInfo))
            {
                // SyncingResultJsonConverter is a separate top-level type here, not nested in
                // SyncingResult.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.Facade.Eth.SyncingResult), new global::Valteren.Facade.Eth.SyncingResultJsonConverter(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Facade.Eth.SyncingResult>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same lazy cache-on-first-read pattern, for FilterLog in the Filters namespace.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Filters.FilterLog> FilterLog => _FilterLog ?? (_FilterLog = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Filters.FilterLog>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Filters.FilterLog)));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Filters.FilterLog> Create_FilterLog(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Filters.FilterLog>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Filters.FilterLog> jsonTypeInfo))
            {
                // FilterLog is the only type in this group described by its properties instead of
                // by a converter. No creator, constructor-parameter metadata or fast-path writer
                // is given.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Facade.Filters.FilterLog> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FilterLogPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Object info lets the library serialize FilterLog member by member from the
                // property list supplied above.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Facade.Filters.FilterLog>(options, objectInfo);
                // A null value leaves number handling for FilterLog to the options; individual
                // properties may still set their own.
                jsonTypeInfo.NumberHandling = null;
            }

            // As in the other Create_ methods, this is stamped on both branches before the
            // metadata is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
