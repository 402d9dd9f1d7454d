#nullable enable

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Consensus.Stateless;
using Valteren.Core.Extensions;
using Valteren.Evm;
using Valteren.Facade;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Network.Stats;
using Valteren.Synchronization.Reporting;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;

namespace Valteren.JsonRpc;

[GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
[JsonSerializable(typeof(Valteren.Blockchain.Find.BlockParameter))]
[JsonSerializable(typeof(Valteren.Blockchain.FullPruning.PruningStatus))]
[JsonSerializable(typeof(Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
[JsonSerializable(typeof(Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
[JsonSerializable(typeof(Valteren.Consensus.Stateless.Witness))]
[JsonSerializable(typeof(Valteren.Core.Address))]
[JsonSerializable(typeof(Valteren.Core.Address[]))]
[JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<byte>))]
[JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<object>))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Hash256))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Signature))]
[JsonSerializable(typeof(Valteren.Core.HexBytes))]
[JsonSerializable(typeof(Valteren.Evm.BlockOverride))]
[JsonSerializable(typeof(Valteren.Facade.Eth.BlockForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.BlockHeaderForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[JsonSerializable(typeof(Valteren.Facade.Eth.SyncingResult))]
[JsonSerializable(typeof(Valteren.Facade.Filters.FilterLog))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[JsonSerializable(typeof(Valteren.Int256.UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccessListResultForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountInfoForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.FillTransactionResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.RawReceiptsResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.SignTransactionResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.TraceCallManyRequest))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.Filter))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
[JsonSerializable(typeof(OwnedByteMemory))]
[JsonSerializable(typeof(SerializedJson))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
[JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
[JsonSerializable(typeof(Valteren.Synchronization.Reporting.SyncReportSummary))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(IDictionary<string, string>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Modules.Eth.BadBlock>))]
[JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
[JsonSerializable(typeof(IEnumerable<IEnumerable<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[JsonSerializable(typeof(IEnumerable<long>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IReadOnlyCollection<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
[JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    private JsonTypeInfo<UInt256>? _UInt256;
    public JsonTypeInfo<UInt256> UInt256 => _UInt256 ?? Create_UInt256(Options);

    private JsonTypeInfo<FeeHistoryResults>? _FeeHistoryResults;
    public JsonTypeInfo<FeeHistoryResults> FeeHistoryResults => _FeeHistoryResults ?? Create_FeeHistoryResults(Options);

    private static JsonPropertyInfo[] FeeHistoryResultsPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[6];
        var info0 = new JsonPropertyInfoValues<ArrayPoolList<UInt256>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FeeHistoryResults),
            Converter = null,
            Getter = static obj => ((FeeHistoryResults)obj).BaseFeePerGas,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BaseFeePerGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FeeHistoryResults).GetProperty("BaseFeePerGas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(ArrayPoolList<UInt256>), System.Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<ArrayPoolList<UInt256>>(options, info0);
        properties[0].IsGetNullable = false;

        var info1 = new JsonPropertyInfoValues<ArrayPoolList<UInt256>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FeeHistoryResults),
            Converter = null,
            Getter = static obj => ((FeeHistoryResults)obj).BaseFeePerBlobGas,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BaseFeePerBlobGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FeeHistoryResults).GetProperty("BaseFeePerBlobGas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(ArrayPoolList<UInt256>), System.Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<ArrayPoolList<UInt256>>(options, info1);
        properties[1].IsGetNullable = false;

        var info2 = new JsonPropertyInfoValues<ArrayPoolList<double>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FeeHistoryResults),
            Converter = null,
            Getter = static obj => ((FeeHistoryResults)obj).GasUsedRatio,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GasUsedRatio",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FeeHistoryResults).GetProperty("GasUsedRatio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(ArrayPoolList<double>), System.Array.Empty<Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<ArrayPoolList<double>>(options, info2);
        properties[2].IsGetNullable = false;

        var info3 = new JsonPropertyInfoValues<ArrayPoolList<double>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FeeHistoryResults),
            Converter = null,
            Getter = static obj => ((FeeHistoryResults)obj).BlobGasUsedRatio,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlobGasUsedRatio",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FeeHistoryResults).GetProperty("BlobGasUsedRatio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(ArrayPoolList<double>), System.Array.Empty<Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<ArrayPoolList<double>>(options, info3);
        properties[3].IsGetNullable = false;

        var info4 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FeeHistoryResults),
            Converter = null,
            Getter = static obj => ((FeeHistoryResults)obj).OldestBlock,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "OldestBlock",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FeeHistoryResults).GetProperty("OldestBlock", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), System.Array.Empty<Type>(), null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info4);

        var info5 = new JsonPropertyInfoValues<ArrayPoolList<ArrayPoolList<UInt256>>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FeeHistoryResults),
            Converter = null,
            Getter = static obj => ((FeeHistoryResults)obj).Reward,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Reward",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FeeHistoryResults).GetProperty("Reward", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(ArrayPoolList<ArrayPoolList<UInt256>>), System.Array.Empty<Type>(), null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<ArrayPoolList<ArrayPoolList<UInt256>>>(options, info5);

        return properties;
    }
}
