#pragma warning disable
#nullable enable
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.JsonRpc.Modules.Admin.Models;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.DebugModule;
using System.Collections;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Serialization;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Synchronization.Reporting;
using System;
using System.Text.Json;
using System.Collections.Generic;
using Valteren.Core.Crypto;
using Valteren.Blockchain.Find;
using Valteren.State.Proofs;
using Valteren.Consensus.Stateless;
using Valteren.Evm;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Extensions;
using Valteren.Core.Specs;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Core.Collections;
using Valteren.Int256;
using System.Text.Json.Nodes;
using Valteren.Facade.Proxy.Models.Simulate.Error;
using Valteren.Facade.Proxy.Models.Simulate.SimulatePayload;
using Valteren.Serialization.Json;
namespace Valteren.JsonRpc
{
    /// <summary>
    /// JSON source generation context for RPC models.
    /// </summary>
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true
    )]
    [JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(BlockForRpc))]
    [JsonSerializable(typeof(BlockHeaderForRpc))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(NodeInfo))]
    [JsonSerializable(typeof(AccountAccessForRpc[]))]
    [JsonSerializable(typeof(AccountForRpc?))]
    [JsonSerializable(typeof(AccountInfoForRpc?))]
    [JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(GethLikeTxTrace))]
    [JsonSerializable(typeof(GethTraceOptions))]
    [JsonSerializable(typeof(PruningStatus))]
    [JsonSerializable(typeof(Witness))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(Address[]))]
    [JsonSerializable(typeof(ArrayPoolList<byte>))]
    [JsonSerializable(typeof(ArrayPoolList<object>))]
    [JsonSerializable(typeof(AccessListResultForRpc?))]
    [JsonSerializable(typeof(FillTransactionResult))]
    [JsonSerializable(typeof(RawReceiptsResult))]
    [JsonSerializable(typeof(ReceiptForRpc))]
    [JsonSerializable(typeof(ReceiptForRpc[]))]
    [JsonSerializable(typeof(SignTransactionResult))]
    [JsonSerializable(typeof(TraceCallManyRequest))]
    [JsonSerializable(typeof(TransactionBundle[]))]
    [JsonSerializable(typeof(SignableTransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc[]))]
    [JsonSerializable(typeof(EthCapabilities))]
    [JsonSerializable(typeof(FeeHistoryResults))]
    [JsonSerializable(typeof(Filter))]
    [JsonSerializable(typeof(FilterLog))]
    [JsonSerializable(typeof(StorageValuesRequest))]
    [JsonSerializable(typeof(StorageValuesResult))]
    [JsonSerializable(typeof(SyncingResult))]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
    [JsonSerializable(typeof(ChainLevelForRpc))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(ParityNetPeers))]
    [JsonSerializable(typeof(ParityTransaction[]))]
    [JsonSerializable(typeof(StorageRangeResult))]
    [JsonSerializable(typeof(LogIndexStatus))]
    [JsonSerializable(typeof(OverlayCreationCode))]
    [JsonSerializable(typeof(AccountProofWithMeta))]
    [JsonSerializable(typeof(CallResultWithProof))]
    [JsonSerializable(typeof(ReceiptWithProof))]
    [JsonSerializable(typeof(TransactionForRpcWithProof))]
    [JsonSerializable(typeof(PeerEventResponse))]
    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(ParityTxTraceFromStore))]
    [JsonSerializable(typeof(TraceFilterForRpc))]
    [JsonSerializable(typeof(TxPoolContent))]
    [JsonSerializable(typeof(TxPoolContentFrom))]
    [JsonSerializable(typeof(TxPoolInspection))]
    [JsonSerializable(typeof(TxPoolStatus))]
    [JsonSerializable(typeof(OwnedByteMemory))]
    [JsonSerializable(typeof(SerializedJson))]
    [JsonSerializable(typeof(StorageIndex))]
    [JsonSerializable(typeof(StorageKeys))]
    [JsonSerializable(typeof(AccountProof))]
    [JsonSerializable(typeof(SyncReportSummary))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(Signature))]
    [JsonSerializable(typeof(HexBytes))]
    [JsonSerializable(typeof(BlockOverride))]
    [JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
    [JsonSerializable(typeof(UInt256))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(IDictionary<string, string>))]
    [JsonSerializable(typeof(IEnumerable<Address>))]
    [JsonSerializable(typeof(IEnumerable<FilterLog>))]
    [JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
    [JsonSerializable(typeof(IEnumerable<BadBlock>))]
    [JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IEnumerable<long>))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(IEnumerable<string>))]
    [JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
    [JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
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
    [JsonSerializable(typeof(UInt256?))]
    [System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] Create_BranchForks_Properties(JsonSerializerOptions options)
        {
            return
            [
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip3198Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip3198Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-3198",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip3529Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip3529Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-3529",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip3541Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip3541Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-3541",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip3607Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip3607Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-3607",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip3651Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip3651Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-3651",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip1153Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip1153Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-1153",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip3855Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip3855Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-3855",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip5656Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip5656Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-5656",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip3860Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip3860Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-3860",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip4895Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip4895Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-4895",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip4844Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip4844Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-4844",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip4788Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip4788Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-4788",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(global::Valteren.Core.Address),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).Eip4788ContractAddress,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("Eip4788ContractAddress", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-4788ContractAddress",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 0,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip6110Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip6110Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-6110",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(global::Valteren.Core.Address),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).DepositContractAddress,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("DepositContractAddress", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-6110DepositContractAddress",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 0,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip7002Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip7002Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-7002",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(global::Valteren.Core.Address),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).Eip7002ContractAddress,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("Eip7002ContractAddress", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-7002WithdrawalRequestContractAddress",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 0,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip7251Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip7251Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-7251",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(global::Valteren.Core.Address),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).Eip7251ContractAddress,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("Eip7251ContractAddress", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-7251WithdrawalRequestContractAddress",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 0,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip2935Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip2935Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-2935",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip7709Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip7709Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-7709",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(global::Valteren.Core.Address),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).Eip2935ContractAddress,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("Eip2935ContractAddress", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-2935ContractAddress",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 0,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(ulong),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).Eip2935RingBufferSize,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("Eip2935RingBufferSize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-2935BufferSizeContractAddress",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 217,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip6780Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip6780Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-6780",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false),
                CreateProperty(
                    declaringType: typeof(Valteren.Core.Specs.IReleaseSpec),
                    propertyType: typeof(bool),
                    getter: static obj => ((global::Valteren.Core.Specs.IReleaseSpec)obj).IsEip8282Enabled,
                    setter: null,
                    options: options,
                    attributeProviderFactory: static () => typeof(Valteren.Core.Specs.IReleaseSpec).GetProperty("IsEip8282Enabled", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
                    jsonPropertyName: "EIP-8282",
                    declaringTypeMetadataIndex: 12,
                    propertyTypeMetadataIndex: 2,
                    converter: null,
                    nullable: false)
            ];
        }
    }
}
