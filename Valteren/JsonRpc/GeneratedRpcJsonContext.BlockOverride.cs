using Valteren.Core;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Int256;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Serialization.Json;
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc
{
    /// <summary>
    /// Source-generated JSON serializer context for JSON-RPC types.
    /// This provides AOT-safe serialization for all types used in RPC request/response handling.
    /// </summary>
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]

    // Primitive types commonly used in eth_call results (return value serialization)
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(Dictionary<Address, Evm.AccountOverride>))]
    [JsonSerializable(typeof(Dictionary<string, Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(Dictionary<string, Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(IDictionary<string, string>))]
    [JsonSerializable(typeof(IEnumerable<Address>))]
    [JsonSerializable(typeof(IEnumerable<Facade.Filters.FilterLog>))]
    [JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
    [JsonSerializable(typeof(IEnumerable<BadBlock>))]
    [JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(IEnumerable<IEnumerable<Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IEnumerable<long>))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(IEnumerable<string>))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(IReadOnlyCollection<Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [JsonSerializable(typeof(IReadOnlyCollection<Core.Crypto.Hash256>))]
    [JsonSerializable(typeof(IReadOnlyList<Facade.Proxy.Models.Simulate.SimulateBlockResult<Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<Facade.Proxy.Models.Simulate.SimulateBlockResult<Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<Facade.Proxy.Models.Simulate.SimulateBlockResult<Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(long[]))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]

    // === Core Ethereum Types ===
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(Address[]))]
    [JsonSerializable(typeof(Core.Collections.ArrayPoolList<byte>))]
    [JsonSerializable(typeof(Core.Collections.ArrayPoolList<object>))]
    [JsonSerializable(typeof(Core.Crypto.Hash256))]
    [JsonSerializable(typeof(Core.Crypto.Signature))]
    [JsonSerializable(typeof(HexBytes))]

    // === Int256 ===
    [JsonSerializable(typeof(UInt256))]
    [JsonSerializable(typeof(UInt256?))]

    // === JSON-RPC Response Types ===
    [JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(SerializedJson))]

    // === Evm Types ===
    [JsonSerializable(typeof(Evm.BlockOverride))]

    // === Facade Types ===
    [JsonSerializable(typeof(Facade.Eth.BlockForRpc))]
    [JsonSerializable(typeof(Facade.Eth.BlockHeaderForRpc))]
    [JsonSerializable(typeof(Facade.Eth.SyncingResult))]
    [JsonSerializable(typeof(Facade.Filters.FilterLog))]
    [JsonSerializable(typeof(Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(Facade.Proxy.Models.Simulate.SimulatePayload<TransactionForRpc>))]
    // RPC transaction types
    [JsonSerializable(typeof(SignableTransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc[]))]
    // === JsonRpc Eth Module Types ===
    [JsonSerializable(typeof(EthCapabilities))]
    [JsonSerializable(typeof(FeeHistoryResults))]
    [JsonSerializable(typeof(Filter))]
    [JsonSerializable(typeof(StorageValuesRequest))]
    [JsonSerializable(typeof(StorageValuesResult))]
    // === Data/Result Types (main ResultWrapper<T> serialization) ===
    [JsonSerializable(typeof(AccessListResultForRpc?))]
    [JsonSerializable(typeof(AccountForRpc?))]
    [JsonSerializable(typeof(AccountInfoForRpc?))]
    [JsonSerializable(typeof(ReceiptForRpc))]
    [JsonSerializable(typeof(ReceiptForRpc[]))]
    // === JsonRpc Modules ===
    [JsonSerializable(typeof(Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(Modules.Admin.NodeInfo))]
    [JsonSerializable(typeof(Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(OverlayCreationCode))]
    [JsonSerializable(typeof(SignTransactionResult))]
    [JsonSerializable(typeof(ChainLevelForRpc))]
    [JsonSerializable(typeof(TransactionBundle[]))]
    [JsonSerializable(typeof(StorageRangeResult))]
    [JsonSerializable(typeof(StorageIndex))]
    [JsonSerializable(typeof(StorageKeys))]
    [JsonSerializable(typeof(Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(Modules.Parity.ParityNetPeers))]
    [JsonSerializable(typeof(Modules.Parity.ParityTransaction[]))]
    [JsonSerializable(typeof(Blockchain.FullPruning.PruningStatus))]
    [JsonSerializable(typeof(State.Proofs.AccountProof))]
    [JsonSerializable(typeof(AccountAccessForRpc[]))]
    [JsonSerializable(typeof(AccountProofWithMeta))]
    [JsonSerializable(typeof(CallResultWithProof))]
    [JsonSerializable(typeof(ReceiptWithProof))]
    [JsonSerializable(typeof(TransactionForRpcWithProof))]
    [JsonSerializable(typeof(PeerEventResponse))]
    [JsonSerializable(typeof(ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(ParityTxTraceFromStore))]
    [JsonSerializable(typeof(TraceFilterForRpc))]
    [JsonSerializable(typeof(TraceCallManyRequest))]
    [JsonSerializable(typeof(RawReceiptsResult))]
    [JsonSerializable(typeof(FillTransactionResult))]
    [JsonSerializable(typeof(TxPoolContent))]
    [JsonSerializable(typeof(TxPoolContentFrom))]
    [JsonSerializable(typeof(TxPoolInspection))]
    [JsonSerializable(typeof(TxPoolStatus))]
    [JsonSerializable(typeof(Consensus.Stateless.Witness))]
    [JsonSerializable(typeof(Blockchain.Find.BlockParameter))]
    [JsonSerializable(typeof(Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [JsonSerializable(typeof(Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [JsonSerializable(typeof(Synchronization.Reporting.SyncReportSummary))]

    // === Valteren.Serialization.Json ===
    [JsonSerializable(typeof(OwnedByteMemory))]
    [JsonSerializable(typeof(LogIndexStatus))]

    [GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] BlockOverridePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] jsonPropertyInfos = new JsonPropertyInfo[9];
            JsonPropertyInfoValues<ulong?> info0 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static (object obj) => ((global::Valteren.Evm.BlockOverride)obj).Number,
                Setter = static (object obj, ulong? value) => ((global::Valteren.Evm.BlockOverride)obj).Number = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Number",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Evm.BlockOverride).GetProperty("Number", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[0] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info0);

            JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256> info1 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static (object obj) => ((global::Valteren.Evm.BlockOverride)obj).PrevRandao,
                Setter = static (object obj, global::Valteren.Core.Crypto.Hash256 value) => ((global::Valteren.Evm.BlockOverride)obj).PrevRandao = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PrevRandao",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Evm.BlockOverride).GetProperty("PrevRandao", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[1] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info1);

            JsonPropertyInfoValues<ulong?> info2 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static (object obj) => ((global::Valteren.Evm.BlockOverride)obj).Time,
                Setter = static (object obj, ulong? value) => ((global::Valteren.Evm.BlockOverride)obj).Time = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Time",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Evm.BlockOverride).GetProperty("Time", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[2] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info2);

            JsonPropertyInfoValues<ulong?> info3 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static (object obj) => ((global::Valteren.Evm.BlockOverride)obj).GasLimit,
                Setter = static (object obj, ulong? value) => ((global::Valteren.Evm.BlockOverride)obj).GasLimit = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GasLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Evm.BlockOverride).GetProperty("GasLimit", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[3] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info3);

            JsonPropertyInfoValues<global::Valteren.Core.Address> info4 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static (object obj) => ((global::Valteren.Evm.BlockOverride)obj).FeeRecipient,
                Setter = static (object obj, global::Valteren.Core.Address value) => ((global::Valteren.Evm.BlockOverride)obj).FeeRecipient = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FeeRecipient",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Evm.BlockOverride).GetProperty("FeeRecipient", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[4] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info4);

            JsonPropertyInfoValues<global::Valteren.Int256.UInt256?> info5 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static (object obj) => ((global::Valteren.Evm.BlockOverride)obj).BaseFeePerGas,
                Setter = static (object obj, global::Valteren.Int256.UInt256? value) => ((global::Valteren.Evm.BlockOverride)obj).BaseFeePerGas = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BaseFeePerGas",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Evm.BlockOverride).GetProperty("BaseFeePerGas", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[5] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256?>(options, info5);

            JsonPropertyInfoValues<global::Valteren.Int256.UInt256?> info6 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static (object obj) => ((global::Valteren.Evm.BlockOverride)obj).BlobBaseFee,
                Setter = static (object obj, global::Valteren.Int256.UInt256? value) => ((global::Valteren.Evm.BlockOverride)obj).BlobBaseFee = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlobBaseFee",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Evm.BlockOverride).GetProperty("BlobBaseFee", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[6] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256?>(options, info6);

            JsonPropertyInfoValues<global::Valteren.Core.Withdrawal[]> info7 = new JsonPropertyInfoValues<global::Valteren.Core.Withdrawal[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static (object obj) => ((global::Valteren.Evm.BlockOverride)obj).Withdrawals,
                Setter = static (object obj, global::Valteren.Core.Withdrawal[] value) => ((global::Valteren.Evm.BlockOverride)obj).Withdrawals = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Withdrawals",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Evm.BlockOverride).GetProperty("Withdrawals", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Withdrawal[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[7] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Withdrawal[]>(options, info7);

            JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256> info8 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Evm.BlockOverride),
                Converter = null,
                Getter = static (object obj) => ((global::Valteren.Evm.BlockOverride)obj).BeaconRoot,
                Setter = static (object obj, global::Valteren.Core.Crypto.Hash256 value) => ((global::Valteren.Evm.BlockOverride)obj).BeaconRoot = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BeaconRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Evm.BlockOverride).GetProperty("BeaconRoot", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
            };
            jsonPropertyInfos[8] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info8);

            return jsonPropertyInfos;
        }
    }
}
