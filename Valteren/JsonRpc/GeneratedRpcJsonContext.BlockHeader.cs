/*
 * Supplies System.Text.Json with the member metadata it needs to read and write a BlockHeader
 * through the GeneratedRpcJsonContext serializer context, using static getter and setter delegates
 * rather than reflection-based member access. The attributes on the context set the options shared
 * by every type it handles and list the root types it can serialize. BlockHeaderPropInit fills one
 * JsonPropertyInfoValues record per member, turns each into a JsonPropertyInfo bound to the
 * caller's options, and returns them in the order they will be written. Members with no setter are
 * written but skipped on read, so a header read back from JSON restores only its writable members.
 */
using Valteren.Blockchain;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.ExecutionRequest;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.Admin.Models;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using Valteren.Synchronization.Reporting;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc;

// Metadata mode means this context supplies only type and member descriptions, and the serializer
// does the reading and writing from them. CamelCase turns each PropertyName into its JSON key, so
// "ParentHash" becomes "parentHash". Reads match keys case-insensitively, so "PARENTHASH" also
// binds. WhenWritingNull omits null values but still writes zero, false and other defaults.
// IncludeFields is why the public fields Difficulty and BaseFeePerGas appear below.
// TypeInfoPropertyName is set on the entries whose simple type name occurs in two namespaces, such
// as Error, PeerInfo and EthProtocolInfo, so each gets its own accessor name.
[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Consensus.Stateless.Witness))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Collections.ArrayPoolList<object>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Signature))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.HexBytes))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Evm.BlockOverride))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.SyncingResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Filters.FilterLog))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Int256.UInt256))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.Int256.UInt256>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccessListResultForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountInfoForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.OwnedByteMemory))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.SerializedJson))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageIndex))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageKeys))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.State.Proofs.AccountProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<bool>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<long>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<object>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<string>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(double[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(int))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(long))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(long[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(object))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Text.Json.Nodes.JsonNode))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Nullable<ulong>))]
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    // Builds the 35 member descriptions the serializer uses for a BlockHeader: 33 properties and 2
    // public fields. Each block fills a JsonPropertyInfoValues<T>, where T must match the member's
    // declared type because the getter returns T and the setter takes T. The block then hands the
    // record to CreatePropertyInfo together with the options passed in. The index each result gets
    // sets the order of keys in written JSON. A member with Setter = null is written but ignored
    // when reading.
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BlockHeaderPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The length must equal the number of blocks that follow, indices 0 through 34. Adding a
        // member without raising it throws IndexOutOfRangeException. Raising it without filling
        // the new slot leaves a null entry in the returned array.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[35];

        // GenesisBlockNumber is a ulong with no setter. It is written as a JSON number under the
        // key "genesisBlockNumber", and any such key in input is ignored.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            // This is the only member here flagged virtual. Because the getter calls the property
            // through a cast to BlockHeader, C# virtual dispatch still reaches an override when
            // the object is a derived header type.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).GenesisBlockNumber,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GenesisBlockNumber",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("GenesisBlockNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // CreatePropertyInfo combines the record with the options. It applies the camel-case
        // policy because JsonPropertyName is null. Because IgnoreCondition is null, the context
        // default WhenWritingNull applies. Because Converter is null, the ulong converter is taken
        // from the options.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        // IsGenesis is a read-only bool. It is always written, as true or false, because
        // WhenWritingNull never skips a non-nullable value. It cannot be set from JSON.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            // The getter is a static lambda, so it captures nothing and holds no state. It casts
            // the object it receives to BlockHeader, so an object of an unrelated type throws
            // InvalidCastException.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).IsGenesis,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsGenesis",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("IsGenesis", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

        // ParentHash is the first writable member. On read, the setter stores the Hash256 that the
        // options' converter produced. If Hash256 admits null, a null value is left out on write.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // Converter = null leaves the JSON shape of Hash256 to whatever converter the options
            // resolve for that type. The same holds for every other Hash256 member in this method.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).ParentHash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).ParentHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ParentHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("ParentHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 2. Indices must stay unique and contiguous, because the array is handed back
        // exactly as filled.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

        // UnclesHash is a read-write Hash256 and is written under "unclesHash".
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).UnclesHash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).UnclesHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "UnclesHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("UnclesHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // No check links this value to any other member; the setter stores whatever the input
        // carries.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

        // Author is a read-write Address. Its JSON form depends on the Address converter the
        // options supply, because Converter is null.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Author,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Author = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Author",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Author", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 4 keeps Author ahead of Beneficiary in written output.
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

        // Beneficiary is a second read-write Address. It is read and written independently of
        // Author; nothing in this metadata copies one into the other.
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Beneficiary,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Beneficiary = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Beneficiary",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Beneficiary", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

        // GasBeneficiary has no setter. It appears in output as "gasBeneficiary", and an input key
        // of that name is skipped rather than stored.
        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            // AttributeProviderFactory looks the member up by name, binding flags and exact return
            // type with no index parameters. If GasBeneficiary were renamed or retyped, the lookup
            // would find nothing.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).GasBeneficiary,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasBeneficiary",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("GasBeneficiary", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

        // StateRoot is a read-write Hash256 written under "stateRoot".
        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).StateRoot,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).StateRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StateRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("StateRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // The remaining root hashes follow in slots 8 and 9, and their order here sets their order
        // in output.
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

        // TxRoot becomes "txRoot" under the camel-case policy, which lowercases only the first
        // character. A client sending "txroot" still matches, because reads ignore case.
        var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).TxRoot,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).TxRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TxRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("TxRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

        // ReceiptsRoot is a read-write Hash256 under "receiptsRoot", handled exactly like the
        // other roots.
        var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).ReceiptsRoot,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).ReceiptsRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReceiptsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("ReceiptsRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);

        // Bloom's JSON form comes from whatever converter the options provide for Bloom, because
        // no converter is named here. On read, the setter replaces the header's Bloom with the
        // value read.
        var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Bloom>
        {
            // IsPublic = true together with HasJsonInclude = false means the member is picked up
            // as an ordinary public property and not through a [JsonInclude] attribute.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Bloom,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Bloom = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Bloom",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Bloom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Bloom), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);

        // Number is a read-write ulong. A block number of 0 is still written as "number": 0,
        // because WhenWritingNull skips only nulls.
        var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Number,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Number = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Number",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Number", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);

        // GasUsed is a read-write ulong written under "gasUsed".
        var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).GasUsed,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).GasUsed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("GasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);

        // GasLimit is a read-write ulong written under "gasLimit". Like the other plain ulong
        // members, it is written even when zero.
        var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).GasLimit,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).GasLimit = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasLimit",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("GasLimit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);

        // GasUsedPerDimension is a nullable pair of ulongs. When it has no value, the key
        // "gasUsedPerDimension" is omitted from output. A JSON null on input sets it back to no
        // value.
        var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ValueTuple<ulong, ulong>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).GasUsedPerDimension,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).GasUsedPerDimension = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasUsedPerDimension",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("GasUsedPerDimension", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::System.ValueTuple<ulong, ulong>>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 14 places the pair directly after GasLimit in output.
        properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);

        // Timestamp is the writable ulong form of the block time. It is the only one of the two
        // time members restored on read.
        var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Timestamp,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Timestamp = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Timestamp",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);

        // TimestampDate has no setter. It is written next to Timestamp as a DateTime and ignored
        // on input, so a mismatching "timestampDate" in JSON has no effect.
        var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).TimestampDate,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TimestampDate",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("TimestampDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info16);

        // ExtraData is a byte[]. Unless the options register a converter for byte[],
        // System.Text.Json writes it as a Base64 string. A null array is omitted under
        // WhenWritingNull.
        var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).ExtraData,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).ExtraData = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ExtraData",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("ExtraData", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info17);
        // Marks the getter's result as declared non-nullable. This takes effect only when the
        // options set RespectNullableAnnotations; in that case a null ExtraData fails on write
        // instead of being passed through.
        properties[17].IsGetNullable = false;
        // Read-side counterpart: with RespectNullableAnnotations on, a JSON null for "extraData"
        // throws instead of storing null. ExtraData is the only member in this method that sets
        // these two flags.
        properties[17].IsSetNullable = false;

        // MixHash is a read-write Hash256 written under "mixHash".
        var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).MixHash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).MixHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MixHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("MixHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info18);

        // Random has no setter. It is written under "random" but never assigned from input, so
        // only MixHash takes a value from JSON.
        var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Random,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Random",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Random", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info19);

        // Nonce is a read-write ulong written as a JSON number. Its text form depends only on the
        // ulong converter in the options.
        var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Nonce,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Nonce = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Nonce",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Nonce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info20);

        // Hash is writable. On read, the setter stores the "hash" value from JSON exactly as
        // given; nothing in this metadata computes the hash or compares it with the other members.
        var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Hash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Hash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Hash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("Hash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 21 places Hash after Nonce in written output.
        properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info21);

        // TotalDifficulty is a Nullable<UInt256>, which also shows that UInt256 is a struct. With
        // no value, "totalDifficulty" is left out entirely; with a value, the UInt256 converter
        // from the options writes it.
        var info22 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).TotalDifficulty,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).TotalDifficulty = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TotalDifficulty",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("TotalDifficulty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::Valteren.Int256.UInt256>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // A JSON null read for this key sets TotalDifficulty to no value rather than to zero.
        properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info22);

        // WithdrawalsRoot is a read-write Hash256. If it is null and Hash256 admits null, the
        // "withdrawalsRoot" key is absent from output instead of appearing as null.
        var info23 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).WithdrawalsRoot,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).WithdrawalsRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "WithdrawalsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("WithdrawalsRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info23);

        // ParentBeaconBlockRoot is handled like WithdrawalsRoot and is written under
        // "parentBeaconBlockRoot".
        var info24 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).ParentBeaconBlockRoot,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).ParentBeaconBlockRoot = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ParentBeaconBlockRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("ParentBeaconBlockRoot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info24);

        // RequestsHash is a read-write Hash256 written under "requestsHash".
        var info25 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).RequestsHash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).RequestsHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "RequestsHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("RequestsHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[25] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info25);

        // BlockAccessListHash is the last Hash256 member and is written under
        // "blockAccessListHash".
        var info26 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).BlockAccessListHash,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).BlockAccessListHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlockAccessListHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("BlockAccessListHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[26] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info26);

        // BlobGasUsed is a nullable ulong. For example, a header with no value here produces no
        // "blobGasUsed" key at all, while one with the value 0 writes "blobGasUsed": 0.
        var info27 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).BlobGasUsed,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).BlobGasUsed = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlobGasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("BlobGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<ulong>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[27] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info27);

        // ExcessBlobGas follows the same nullable rule: it is omitted when it has no value and
        // written as a number otherwise.
        var info28 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).ExcessBlobGas,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).ExcessBlobGas = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ExcessBlobGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("ExcessBlobGas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<ulong>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[28] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info28);

        // SlotNumber is another nullable ulong, read and written under "slotNumber" and omitted
        // from output when it has no value.
        var info29 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).SlotNumber,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).SlotNumber = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SlotNumber",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("SlotNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<ulong>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[29] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info29);

        // HasBody has no setter. It is always written as true or false and ignored on input.
        var info30 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).HasBody,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[30] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info30);

        // HasTransactions is read-only like HasBody. Neither can be set from JSON, whatever the
        // input carries.
        var info31 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).HasTransactions,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HasTransactions",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("HasTransactions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[31] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info31);

        // IsPostMerge is the only bool in this method with a setter, so it is the only flag a
        // reader can change. A "isPostMerge": true in input sets it on the header.
        var info32 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).IsPostMerge,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).IsPostMerge = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsPostMerge",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetProperty("IsPostMerge", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[32] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info32);

        // Difficulty is a public field, not a property. It is serialized only because the context
        // sets IncludeFields. Because UInt256 is a struct, a difficulty of 0 is still written.
        var info33 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            // IsProperty = false makes the serializer treat this member as a field. The attribute
            // lookup below therefore uses GetField instead of GetProperty.
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).Difficulty,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).Difficulty = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Difficulty",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetField("Difficulty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
        };
        properties[33] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info33);

        // BaseFeePerGas is the second public field. It is written even when zero, and on read it
        // is assigned directly through the field setter.
        var info34 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.BlockHeader),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.BlockHeader)obj).BaseFeePerGas,
            Setter = static (obj, value) => ((global::Valteren.Core.BlockHeader)obj).BaseFeePerGas = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BaseFeePerGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetField("BaseFeePerGas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
        };
        // Last slot. Index 34 is the highest valid index for an array of 35, so any new member
        // needs a larger array.
        properties[34] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info34);

        // Returns the array in slot order. The serializer uses this order for the keys it writes;
        // on read it matches keys by name, ignoring case, not by position.
        return properties;
    }
}
