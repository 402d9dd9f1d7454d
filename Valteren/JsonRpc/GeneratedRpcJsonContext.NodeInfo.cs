using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.Admin.Models;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using Valteren.Synchronization.Reporting;

#nullable disable warnings

namespace Valteren.JsonRpc
{
    [GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]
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
    [JsonSerializable(typeof(Valteren.Int256.UInt256?))]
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
    [JsonSerializable(typeof(Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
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
    [JsonSerializable(typeof(Valteren.JsonRpc.OwnedByteMemory))]
    [JsonSerializable(typeof(Valteren.JsonRpc.SerializedJson))]
    [JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
    [JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
    [JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
    [JsonSerializable(typeof(Valteren.Synchronization.Reporting.SyncReportSummary))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(Dictionary<Valteren.Core.Address, Valteren.Evm.AccountOverride>))]
    [JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(IDictionary<string, string>))]
    [JsonSerializable(typeof(IEnumerable<Valteren.Core.Address>))]
    [JsonSerializable(typeof(IEnumerable<Valteren.Facade.Filters.FilterLog>))]
    [JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(IEnumerable<IEnumerable<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IEnumerable<long>))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(IEnumerable<string>))]
    [JsonSerializable(typeof(IReadOnlyCollection<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [JsonSerializable(typeof(IReadOnlyCollection<Valteren.Core.Crypto.Hash256>))]
    [JsonSerializable(typeof(IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(long[]))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] NodeInfoPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[8];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Enode,
                Setter = static (obj, value) => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Enode = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Enode",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo).GetProperty("Enode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Enr,
                Setter = static (obj, value) => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Enr = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Enr",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo).GetProperty("Enr", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Id,
                Setter = static (obj, value) => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Ip,
                Setter = static (obj, value) => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Ip = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ip",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo).GetProperty("Ip", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).ListenAddress,
                Setter = static (obj, value) => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).ListenAddress = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ListenAddress",
                JsonPropertyName = "listenAddr",
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo).GetProperty("ListenAddress", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Name,
                Setter = static (obj, value) => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo).GetProperty("Name", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            var info6 = new JsonPropertyInfoValues<Valteren.JsonRpc.Modules.Admin.PortsInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Ports,
                Setter = static (obj, value) => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Ports = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ports",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo).GetProperty("Ports", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.JsonRpc.Modules.Admin.PortsInfo), System.Array.Empty<Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            var info7 = new JsonPropertyInfoValues<Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Protocols,
                Setter = static (obj, value) => ((Valteren.JsonRpc.Modules.Admin.NodeInfo)obj).Protocols = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Protocols",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo).GetProperty("Protocols", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), System.Array.Empty<Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            return properties;
        }
    }
}
