/*
 * Supplies System.Text.Json metadata for the JSON-RPC payload types, so that those types can be
 * read and written using the type descriptions declared here instead of runtime reflection. The
 * class-level options attribute fixes the naming, null and field rules for every registered type.
 * The Filter property fetches its metadata from the context's Options on first use and caches it
 * in _Filter, and Create_Filter builds that metadata for a given JsonSerializerOptions.
 * FeeHistoryResultsCtorParamInit describes the six constructor parameters through which
 * FeeHistoryResults can be built during deserialization.
 */
namespace Valteren.JsonRpc
{
    using System;
    using System.Reflection;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    // The options mean JSON names are camelCase on write and matched case-insensitively on read,
    // public fields take part alongside properties, and null members are left out when writing.
    // Metadata mode builds type descriptions only, which is why SerializeHandler is null below and
    // writing goes through converters. Each JsonSerializable line registers a root type.
    // TypeInfoPropertyName is set where two registered types share a simple name, such as
    // Admin.PeerInfo and Parity.PeerInfo, so each still gets its own distinct accessor name.
    [JsonSourceGenerationOptions(GenerationMode=JsonSourceGenerationMode.Metadata, PropertyNamingPolicy=JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive=true, IncludeFields=true, DefaultIgnoreCondition=JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [JsonSerializable(typeof(global::Valteren.Consensus.Stateless.Witness))]
    [JsonSerializable(typeof(global::Valteren.Core.Address))]
    [JsonSerializable(typeof(global::Valteren.Core.Address[]))]
    [JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<object>))]
    [JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
    [JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
    [JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
    [JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [JsonSerializable(typeof(global::Valteren.Facade.Filters.FilterLog))]
    [JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName="Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
    [JsonSerializable(typeof(global::Valteren.Int256.UInt256?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName="Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName="Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.OwnedByteMemory))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.SerializedJson))]
    [JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
    [JsonSerializable(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName="System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName="System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<Valteren.Core.Address>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<long>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<string>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(long[]))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        // Cache for the Filter accessor; it stays null until Filter is first read, after which it
        // holds the metadata returned by Options.
        private JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.Filter> _Filter;

        // Read-only accessor for the UInt256 metadata; it has no setter, so its value is fixed
        // once the instance is built.
        public JsonTypeInfo<global::Valteren.Int256.UInt256> UInt256 { get; }

        // Builds a new array on every call that describes the FeeHistoryResults constructor.
        // Position runs 0 to 5 and must match the parameter order of that constructor, since
        // deserialized values are passed by position. During deserialization each Name is matched
        // against a JSON property name, without regard to case because of the option above. Only
        // reward has HasDefaultValue true, with a null default, so a payload that omits "reward"
        // constructs the object with reward set to null. The other five parameters declare no
        // default value.
        private static JsonParameterInfoValues[] FeeHistoryResultsCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // oldestBlock is a non-nullable ulong. DefaultValue stays null here only because
                // HasDefaultValue is false, so no default is declared for it.
                Name = "oldestBlock",
                ParameterType = typeof(ulong),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "baseFeePerGas",
                ParameterType = typeof(global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Int256.UInt256>),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = default(Valteren.Core.Collections.ArrayPoolList<Valteren.Int256.UInt256>),
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "gasUsedRatio",
                ParameterType = typeof(global::Valteren.Core.Collections.ArrayPoolList<double>),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = default(Valteren.Core.Collections.ArrayPoolList<double>),
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "baseFeePerBlobGas",
                ParameterType = typeof(global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Int256.UInt256>),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = default(Valteren.Core.Collections.ArrayPoolList<Valteren.Int256.UInt256>),
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "blobGasUsedRatio",
                ParameterType = typeof(global::Valteren.Core.Collections.ArrayPoolList<double>),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = default(Valteren.Core.Collections.ArrayPoolList<double>),
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "reward",
                ParameterType = typeof(global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Int256.UInt256>>),
                Position = 5,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true
            },
        };

        // Lazily resolved metadata for Filter. The ??= calls Options.GetTypeInfo only while
        // _Filter is null and reuses the cached value afterwards. The check has no lock, so two
        // threads reading the property at the same time may both call GetTypeInfo, and whichever
        // result is assigned last is the one kept.
        public JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.Filter> Filter
        {
            // The cast is needed because GetTypeInfo returns the non-generic JsonTypeInfo. It
            // succeeds because the instance returned for typeof(Filter) is a JsonTypeInfo<Filter>.
            get => _Filter ??= (JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.Filter>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter));
        }

        // Produces the Filter metadata bound to the options passed in, not to this context's own
        // Options. Property metadata is passed the same options as well, so converters and naming
        // rules stay consistent with the caller's options.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.Filter> Create_Filter(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options hold a custom converter for Filter, the helper returns metadata that
            // uses that converter, and the object description below is skipped. Otherwise it
            // returns false, and the standard object metadata is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Eth.Filter>(options, out JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.Filter> jsonTypeInfo))
            {
                // Describes Filter as a plain object. It is created with a parameterless
                // constructor (no parameterized creator and no constructor-parameter metadata),
                // and its properties come from FilterPropInit, which runs only when the property
                // list is first needed. ConstructorAttributeProviderFactory uses reflection to
                // find the parameterless instance constructor, whether public or not, so that
                // attributes on it can be read. The empty JsonPolymorphismOptions means no
                // derived-type handling is registered here.
                var objectInfo = new JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Eth.Filter>
                {
                    // On deserialization an empty Filter is created first, and its members are
                    // then assigned one by one as the matching JSON properties are read.
                    ObjectCreator = () => new global::Valteren.JsonRpc.Modules.Eth.Filter(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FilterPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // Turns the description above into metadata tied to these options. Nothing is read
                // from Filter's members until the property initializer is invoked.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Eth.Filter>(options, objectInfo);
                // A null NumberHandling makes Filter follow whatever number handling the options
                // define, with no override for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches reach this line, so the metadata records this context as its source
            // even when a custom converter was used. The serializer uses this to tell which
            // resolver produced a given JsonTypeInfo.
            jsonTypeInfo.OriginatingResolver = this;
            // The caller receives either the converter-based metadata or the newly built object
            // metadata.
            return jsonTypeInfo;
        }
    }
}
