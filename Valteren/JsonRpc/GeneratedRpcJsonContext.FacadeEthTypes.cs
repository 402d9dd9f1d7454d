#pragma warning disable CS1591

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Calls Options.GetTypeInfo only while the backing field is null; ??= stores the cast
        /// result, so later reads return that same instance without another lookup. If the options
        /// resolved info of another shape, the cast would throw InvalidCastException.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.BlockTransactions> BlockTransactions => _BlockTransactions ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.BlockTransactions>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.BlockTransactions));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.BlockTransactions> Create_BlockTransactions(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this helper yields type info it is used as is, and the type's own converter
            // below is never constructed; only a false result falls through to the default path.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.BlockTransactions>(options, out var jsonTypeInfo))
            {
                // The BlockTransactionsConverter instance is passed through ExpandConverter with
                // isRequired true, and its result becomes the converter of value info. That means
                // the whole value is read and written by that converter, not property by property.
                var converter = ExpandConverter(typeof(global::Valteren.Facade.Eth.BlockTransactions), new global::Valteren.Facade.Eth.BlockTransactionsConverter(), options, isRequired: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Facade.Eth.BlockTransactions>(options, converter);
            }
            // Done on both branches, so info from the runtime helper is also stamped with this
            // context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same lazy pattern as the other properties; the first read fixes the instance for the
        /// lifetime of this context object.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.IBlockForRpcFactory> IBlockForRpcFactory => _IBlockForRpcFactory ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.IBlockForRpcFactory>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.IBlockForRpcFactory));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.IBlockForRpcFactory> Create_IBlockForRpcFactory(global::System.Text.Json.JsonSerializerOptions options)
        {
            // An applicable runtime result replaces the object description built below, including
            // its empty member list.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.IBlockForRpcFactory>(options, out var jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Facade.Eth.IBlockForRpcFactory>
                {
                    // No parameterless or parameterized creator is supplied, so this metadata
                    // gives reading no means to construct an instance.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => IBlockForRpcFactoryPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Facade.Eth.IBlockForRpcFactory>(options, objectInfo);
                // A null setting defers number handling to the options rather than fixing a
                // per-type rule.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Takes the options only to match the initializer shape and returns an empty array, which
        /// is the reason the type has no serialized members.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IBlockForRpcFactoryPropInit(global::System.Text.Json.JsonSerializerOptions options)
            => [];

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc> AccessListForRpc => _AccessListForRpc ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc> Create_AccessListForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc>(options, out var jsonTypeInfo))
            {
                // AccessListForRpc is handled by its nested JsonConverter, so the access list's
                // JSON layout is decided entirely there.
                var converter = ExpandConverter(typeof(global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc), new global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc.JsonConverter(), options, isRequired: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc>(options, converter);
            }
            // Keeps the origin consistent with the other types, whichever branch produced the
            // info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc> SignableTransactionForRpc => _SignableTransactionForRpc ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc> Create_SignableTransactionForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc>(options, out var jsonTypeInfo))
            {
                // SignableTransactionForRpc gets its own SignableTransactionJsonConverter rather
                // than sharing the TransactionForRpc converter below, so the two types can be
                // written differently.
                var converter = ExpandConverter(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc), new global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc.SignableTransactionJsonConverter(), options, isRequired: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc> TransactionForRpc => _TransactionForRpc ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc> Create_TransactionForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>(options, out var jsonTypeInfo))
            {
                // Every TransactionForRpc value, including each element of the array type further
                // down, goes through TransactionJsonConverter.
                var converter = ExpandConverter(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc), new global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc.TransactionJsonConverter(), options, isRequired: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached separately from TransactionForRpc because an array of transactions is a distinct
        /// type with its own metadata.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]> TransactionForRpcArray => _TransactionForRpcArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]> Create_TransactionForRpcArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]>(options, out var jsonTypeInfo))
            {
                // No creator or serialize handler is given, so building the array while reading
                // and writing it are left to the array metadata from CreateArrayInfo.
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                // Element metadata comes from TransactionForRpc under the same options. For
                // example, an array of two transactions becomes a JSON array of two values, each
                // written by TransactionJsonConverter.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>(options, collectionInfo);
                // As with the object metadata, null here leaves number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.SyncingResult> SyncingResult => _SyncingResult ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.SyncingResult>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.SyncingResult));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.SyncingResult> Create_SyncingResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Eth.SyncingResult>(options, out var jsonTypeInfo))
            {
                // SyncingResult is written only through SyncingResultJsonConverter, so whatever
                // JSON shape that converter emits is what RPC clients receive for this type.
                var converter = ExpandConverter(typeof(global::Valteren.Facade.Eth.SyncingResult), new global::Valteren.Facade.Eth.SyncingResultJsonConverter(), options, isRequired: true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Facade.Eth.SyncingResult>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Reads through Options.GetTypeInfo once and caches the result like the other properties;
        /// after that, the same TransactionForRpcContext metadata is returned on every call.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.TransactionForRpcContext> TransactionForRpcContext => _TransactionForRpcContext ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Eth.TransactionForRpcContext>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Eth.TransactionForRpcContext));
    }
}
