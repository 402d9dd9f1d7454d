/*
 * Gives System.Text.Json ready-made serialization contracts for the JSON-RPC layer, one for each
 * type listed in the attributes below. The options attribute sets one policy shared by all of
 * them: camelCase property names, case-insensitive reading, nulls left out on write, and public
 * fields included. Metadata for FeeHistoryResults is built by Create_FeeHistoryResults from a
 * description of its six-argument constructor, then fetched through Options and kept in a field on
 * first read. EthCapabilitiesCtorParamInit lists five named constructor parameters in argument
 * order: one ChainHead followed by four ResourceAvailability values.
 */
namespace Valteren.JsonRpc
{
    // GenerationMode Metadata means only contract descriptions are supplied, with no dedicated
    // write routine per type; that is why SerializeHandler is null further down, and why writing
    // walks the property list instead. Under CamelCase a member Head is written as head, and
    // PropertyNameCaseInsensitive lets a reader also accept Head or HEAD. WhenWritingNull drops a
    // null-valued property from the output rather than writing null, and IncludeFields lets public
    // fields take part alongside properties. Types that share a simple name across namespaces,
    // such as the two PeerInfo and two EthProtocolInfo types, carry explicit TypeInfoPropertyName
    // values so their metadata members get distinct names.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Consensus.Stateless.Witness))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Address))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Address[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Filters.FilterLog))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Int256.UInt256?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.OwnedByteMemory))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.SerializedJson))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<long>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(double[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(int))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(long))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(long[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(object))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong?))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Starts null and is filled on the first read of FeeHistoryResults, so later reads return
        // it without asking Options again. Because ??= assigns only when the field is null, two
        // threads reading at the same moment may both call Options.GetTypeInfo. Each then stores
        // its result, and the later store wins.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults> _FeeHistoryResults;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256> UInt256 { get; }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ChainHead> ChainHead { get; }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability> ResourceAvailability { get; }

        // Builds a fresh array on every call, describing the constructor parameters the serializer
        // must bind when deserializing through a parameterized constructor. Each entry's Position
        // is the index its value takes in the argument array handed to the object creator, so the
        // order here must follow the constructor's own parameter order. The four
        // ResourceAvailability entries share one type and differ only by Name and Position.
        // Swapping two of them would still match types, yet would route, for example, State data
        // into the Receipts argument.
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] EthCapabilitiesCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Position 0 puts the ChainHead value in the first argument slot. HasDefaultValue
                // false means no fallback is declared for the parameter. When the JSON lacks this
                // member, the serializer passes the type's default value instead, unless the
                // options require every constructor parameter to be present.
                Name = "Head",
                ParameterType = typeof(global::Valteren.JsonRpc.Modules.Eth.ChainHead),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // IsNullable false records that the parameter is declared non-nullable. The
                // serializer enforces this only when the options ask it to respect nullable
                // annotations; in that case a JSON null here fails deserialization.
                Name = "State",
                ParameterType = typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Parameter names are matched to JSON keys through the naming policy. Under
                // camelCase alone, Receipts corresponds to the key receipts, and with
                // case-insensitive reading, Receipts or RECEIPTS also bind to this slot.
                Name = "Receipts",
                ParameterType = typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // Blocks fills argument slot 3, directly after Receipts. The Position values run 0
                // through 4 with no gaps or repeats, one per entry, so adding a parameter means
                // appending an entry with the next Position.
                Name = "Blocks",
                ParameterType = typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
            {
                // The name has a lowercase p. Under camelCase alone it maps to stateproofs, so a
                // key spelled stateProofs binds only because reading is case-insensitive.
                Name = "Stateproofs",
                ParameterType = typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            }
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults> FeeHistoryResults => _FeeHistoryResults ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults));

        // Produces the FeeHistoryResults contract for the given options. The result is either a
        // wrapper around a converter registered at run time or a full object description built
        // around the type's constructor. In both branches the result is stamped with this context
        // before it is returned. The property initializer lambda captures options, so property
        // metadata is later built against these same options.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults> Create_FeeHistoryResults(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Returns true when the options already carry a custom converter for
            // FeeHistoryResults. In that case jsonTypeInfo wraps that converter, and every
            // constructor and property description below is skipped, so none of them affects
            // reading or writing.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults> jsonTypeInfo))
            {
                // Collects how to construct and describe FeeHistoryResults, but nothing in it runs
                // here. The creator, PropertyMetadataInitializer and
                // ConstructorParameterMetadataInitializer are stored and called by the serializer
                // only when it first needs them. A failure inside FeeHistoryResultsPropInit
                // therefore surfaces on first use, not at this point.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults>
                {
                    // ObjectCreator stays null because instances are made only through the
                    // parameterized constructor below. That creator receives an object array
                    // ordered by parameter Position and casts each slot: slot 0 is unboxed to
                    // ulong, and slots 1 through 5 are cast to ArrayPoolList types. The slot
                    // order, these casts, the types passed to GetConstructor in
                    // ConstructorAttributeProviderFactory, and the positions from
                    // FeeHistoryResultsCtorParamInit must all change together with the constructor
                    // signature. Otherwise the casts fail or the constructor's attributes go
                    // unread.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults((ulong)args[0], (global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Int256.UInt256>)args[1], (global::Valteren.Core.Collections.ArrayPoolList<double>)args[2], (global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Int256.UInt256>)args[3], (global::Valteren.Core.Collections.ArrayPoolList<double>)args[4], (global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Int256.UInt256>>)args[5]),
                    PropertyMetadataInitializer = _ => FeeHistoryResultsPropInit(options),
                    ConstructorParameterMetadataInitializer = FeeHistoryResultsCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(ulong), typeof(global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Int256.UInt256>), typeof(global::Valteren.Core.Collections.ArrayPoolList<double>), typeof(global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Int256.UInt256>), typeof(global::Valteren.Core.Collections.ArrayPoolList<double>), typeof(global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.Int256.UInt256>>)], null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };
                // Combines options and objectInfo into the contract. Because SerializeHandler is
                // null, writing walks the property metadata one property at a time. The empty
                // PolymorphismOptions registers no derived types, so no type discriminator is read
                // or written for FeeHistoryResults.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults>(options, objectInfo);
                // Null sets no per-type override, so numeric members follow whatever
                // JsonNumberHandling the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the contract, in both the
            // converter-wrapping branch and the object-description branch, so the options can tell
            // which resolver a contract came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
