/*
 * Supplies System.Text.Json contracts for four types used by the RPC serializer context: arrays of
 * BlockInfo, the BlockMetadata enum, Bloom and CappedArray<byte>. Each type has three parts. A
 * nullable cache field is filled on the first read of its public property through
 * Options.GetTypeInfo. A Create_ method builds the contract for a given JsonSerializerOptions.
 * Every Create_ method first offers the type to TryGetTypeInfoForRuntimeCustomConverter and builds
 * array, enum, converter-backed or object metadata only when that yields nothing. Every path then
 * stamps OriginatingResolver with this context.
 */
#pragma warning disable CS0162

namespace Valteren.JsonRpc;

// These options are shared by every contract this context describes. Metadata mode leaves every
// SerializeHandler below null, so reads and writes go through converters and property metadata.
// CamelCase naming writes a property TotalDifficulty as "totalDifficulty". Case-insensitive
// matching lets a request containing "TOTALDIFFICULTY" still bind to it. Properties whose value is
// null are left out of written JSON. Public fields are serialized alongside properties.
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
internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
    // The cache fields below stay null until their property is first read, then hold the resolved
    // contract for the life of this context instance. Two threads reading at once may each call
    // GetTypeInfo, and the later assignment is the one kept.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockInfo[]>? _BlockInfoArray;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockMetadata>? _BlockMetadata;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Bloom>? _Bloom;
    // CappedArray<byte> is a closed generic, so its cache and accessor take the flattened name
    // CappedArrayByte rather than a generic form.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Buffers.CappedArray<byte>>? _CappedArrayByte;

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockInfo> BlockInfo { get; }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256> Hash256 { get; }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256> UInt256 { get; }

    // Describes a three-parameter constructor in declaration order for binding JSON members to
    // constructor arguments when a BlockInfo is built. Position must match the real parameter
    // order, because the values are passed to the constructor positionally. Only the last entry
    // declares a default.
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BlockInfoCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Parameter names are matched against JSON member names, and with the
                // case-insensitive option "BlockHash" and "blockhash" both bind here.
                Name = "blockHash",
                ParameterType = typeof(global::Valteren.Core.Crypto.Hash256),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "totalDifficulty",
                ParameterType = typeof(global::Valteren.Int256.UInt256),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "metadata",
                ParameterType = typeof(global::Valteren.Core.BlockMetadata),
                Position = 2,
                HasDefaultValue = true,
                DefaultValue = default(global::Valteren.Core.BlockMetadata),
                IsNullable = false
            },
        };

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockInfo[]> BlockInfoArray
    {
        // The first read resolves through the options and casts the untyped JsonTypeInfo to the
        // typed form. Later reads return the cached field without touching the options again. The
        // cast would throw if the options resolved BlockInfo[] to metadata of a different generic
        // type.
        get => _BlockInfoArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockInfo[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.BlockInfo[]));
    }

    // Builds array metadata for BlockInfo[] against the supplied options rather than this
    // context's Options property, so the contract is bound to whichever options instance requested
    // it.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockInfo[]> Create_BlockInfoArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the helper returns true, its jsonTypeInfo is used as is and the array construction
        // inside this block is skipped. The OriginatingResolver stamp below still applies to it.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.BlockInfo[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockInfo[]> jsonTypeInfo))
        {
            // ObjectCreator and SerializeHandler stay null because arrays are sized and filled by
            // the library's array handling, not by a factory. The empty polymorphism options add
            // no type discriminators.
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.BlockInfo[]> objectInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            // Only the array shape is declared here, and the BlockInfo element contract is
            // resolved through the same options when elements are read or written. For example, a
            // JSON array of two objects reads as a BlockInfo[] of length 2, and an empty JSON
            // array reads as a zero-length array.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.BlockInfo>(options, objectInfo);
            // A null NumberHandling makes the array inherit the options-level setting instead of
            // overriding it for this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Marks this context as the resolver that produced the contract. This holds for both the
        // helper-supplied metadata and the freshly built array metadata.
        jsonTypeInfo.OriginatingResolver = this;
        // The same instance is what the BlockInfoArray property caches once Options.GetTypeInfo
        // hands it back.
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockMetadata> BlockMetadata
    {
        // Caches the BlockMetadata contract in the same way as BlockInfoArray. The first read may
        // trigger Create_BlockMetadata through the options, and later reads return the stored
        // field.
        get => _BlockMetadata ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockMetadata>)Options.GetTypeInfo(typeof(global::Valteren.Core.BlockMetadata));
    }

    // Treats BlockMetadata as an enum, because GetEnumConverter is constrained to enum types, and
    // builds it as a single-value contract with no properties.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockMetadata> Create_BlockMetadata(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Skips the enum handling entirely when the helper supplies metadata, so any converter
        // that path brings decides how BlockMetadata looks in JSON.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.BlockMetadata>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockMetadata> jsonTypeInfo))
        {
            // The library's default enum converter reads and writes the underlying integer, not
            // the member name, so a value whose underlying number is 3 is written as 3. Combined
            // flag values are written the same way, as their summed integer.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Core.BlockMetadata>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Valteren.Core.BlockMetadata>(options));
        }

        // Set after either branch, so a contract obtained through the helper is still attributed
        // to this context.
        jsonTypeInfo.OriginatingResolver = this;
        // The returned enum contract has no per-property metadata, so BlockMetadata never appears
        // as a JSON object.
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Bloom> Bloom
    {
        // Lazily resolves and caches the Bloom contract, following the same first-read pattern as
        // the other accessors.
        get => _Bloom ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Bloom>)Options.GetTypeInfo(typeof(global::Valteren.Core.Bloom));
    }

    // Builds Bloom as a value contract whose whole JSON form comes from a dedicated converter
    // rather than from member metadata.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Bloom> Create_Bloom(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A helper-supplied contract takes precedence here too, in which case BloomConverter is
        // never constructed for these options.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Bloom>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Bloom> jsonTypeInfo))
        {
            // A new BloomConverter instance is created on each call and passed through
            // ExpandConverter together with the Bloom type and the options. The result, not the
            // raw instance, becomes the contract's converter.
            global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.Core.Bloom), new global::Valteren.Serialization.Json.BloomConverter(), options, true);
            // A value contract gives Bloom no property list, so reading and writing are left
            // entirely to the converter from the previous step.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Core.Bloom>(options, converter);
        }

        // Stamped on both paths, so OriginatingResolver points at this context whichever way the
        // Bloom contract was produced.
        jsonTypeInfo.OriginatingResolver = this;
        // Whatever is returned here is what the Bloom accessor stores in _Bloom on first use.
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Buffers.CappedArray<byte>> CappedArrayByte
    {
        // Lazily resolves and caches the CappedArray<byte> contract, in the same way as the other
        // accessors.
        get => _CappedArrayByte ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Buffers.CappedArray<byte>>)Options.GetTypeInfo(typeof(global::Valteren.Core.Buffers.CappedArray<byte>));
    }

    // Unlike the other three types, CappedArray<byte> gets object metadata, so it is read and
    // written as a JSON object through its members rather than as a JSON array or a single value.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Buffers.CappedArray<byte>> Create_CappedArrayByte(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the helper yields a contract, the object description in this block is not built,
        // and CappedArrayBytePropInit is never called for these options.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Buffers.CappedArray<byte>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Buffers.CappedArray<byte>> jsonTypeInfo))
        {
            // Reading first creates an instance through the parameterless constructor and then
            // assigns each member found in the JSON. No parameterized constructor is described, so
            // no member is supplied through constructor arguments. The member list comes from
            // CappedArrayBytePropInit(options) and is produced only when first needed; the
            // discarded argument is not used. The attribute factory finds the parameterless
            // instance constructor by reflection, whether public or not, so attributes placed on
            // it can be read.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.Buffers.CappedArray<byte>> objectInfo = new()
            {
                ObjectCreator = () => new global::Valteren.Core.Buffers.CappedArray<byte>(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CappedArrayBytePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(global::Valteren.Core.Buffers.CappedArray<byte>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [], null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            // CreateObjectInfo joins the creator and the deferred member list into a single
            // contract. A JSON object carrying only unknown members, matched case-insensitively,
            // yields a default-constructed CappedArray<byte> with nothing assigned.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.Buffers.CappedArray<byte>>(options, objectInfo);
            // As with the array contract, a null value here defers number handling to the options.
            jsonTypeInfo.NumberHandling = null;
        }

        // This last stamp applies to both the helper path and the object path, so every contract
        // leaving a Create_ method in this class names this context as its origin.
        jsonTypeInfo.OriginatingResolver = this;
        // The returned contract is what Options.GetTypeInfo hands to the CappedArrayByte accessor
        // for caching in _CappedArrayByte.
        return jsonTypeInfo;
    }
}
