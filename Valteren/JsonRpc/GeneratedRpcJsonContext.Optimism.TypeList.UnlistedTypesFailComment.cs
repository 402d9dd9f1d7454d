/*
 * Declares a System.Text.Json source-generated serializer context for the JSON-RPC layer, covering
 * the core Ethereum RPC payloads, engine-API payloads, proof results, simulation types and
 * Optimism-specific results. The class body is empty and partial, so the source generator fills in
 * the rest from the attributes. Each JsonSerializable attribute names a root type, and the
 * generator emits type metadata for it and for the types reachable from its members. Serialization
 * through this context depends on that generated metadata, so a new RPC parameter or result type
 * usually needs its own attribute here.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain;
using Valteren.Blockchain.Find;
using Valteren.Consensus;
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
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.Merge.Plugin.Data;
using Valteren.Optimism;
using Valteren.Optimism.Cl.Rpc;
using Valteren.Optimism.ProtocolVersion;
using Valteren.Optimism.Rpc;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;

namespace Valteren.JsonRpc
{
    // Metadata mode generates only type metadata and no fast-path writers, so converters are still
    // resolved and applied at runtime. CamelCase naming maps a property such as BlockHash to
    // blockHash. Case-insensitive reading also accepts BLOCKHASH or blockhash. Null members are
    // left out when writing but are still read normally, and IncludeFields brings public fields
    // into the contract alongside properties. Two registered types are both named Error, one from
    // Valteren.JsonRpc and one from the simulate models. Each is given an explicit
    // TypeInfoPropertyName so the generated properties on this context get distinct names and do
    // not collide.
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]
    [JsonSerializable(typeof(AccountAccessForRpc[]))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(ArrayPoolList<byte>))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(byte[][]))]
    [JsonSerializable(typeof(BlockForRpc))]
    [JsonSerializable(typeof(BlockHeaderForRpc))]
    [JsonSerializable(typeof(BlockOverride))]
    [JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(EthCapabilities))]
    [JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(Filter))]
    [JsonSerializable(typeof(FeeHistoryResults))]
    [JsonSerializable(typeof(FillTransactionResult))]
    [JsonSerializable(typeof(IEnumerable<Address>))]
    [JsonSerializable(typeof(IEnumerable<FilterLog>))]
    [JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(Merge.Plugin.Data.ExecutionPayload))]
    [JsonSerializable(typeof(Merge.Plugin.Data.ExecutionPayloadV3))]
    [JsonSerializable(typeof(ForkchoiceStateV1))]
    [JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
    [JsonSerializable(typeof(GetPayloadV2Result))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(Hash256[]))]
    [JsonSerializable(typeof(HexBytes))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(PayloadStatusV1))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]
    [JsonSerializable(typeof(UInt256))]
    [JsonSerializable(typeof(UInt256?))]
    [JsonSerializable(typeof(Signature))]
    [JsonSerializable(typeof(SignTransactionResult))]
    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(StorageKeys))]
    [JsonSerializable(typeof(StorageIndex))]
    [JsonSerializable(typeof(StorageValuesRequest))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(SyncingResult))]
    [JsonSerializable(typeof(TransactionForRpc[]))]
    [JsonSerializable(typeof(TransactionForRpc))]
    [JsonSerializable(typeof(SignableTransactionForRpc))]
    [JsonSerializable(typeof(AccountForRpc?))]
    [JsonSerializable(typeof(AccountInfoForRpc?))]
    [JsonSerializable(typeof(ReceiptForRpc))]
    [JsonSerializable(typeof(AccountProofWithMeta))]
    [JsonSerializable(typeof(AccountProof))]
    [JsonSerializable(typeof(CallResultWithProof))]
    [JsonSerializable(typeof(ReceiptWithProof))]
    [JsonSerializable(typeof(TransactionForRpcWithProof))]
    [JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
    [JsonSerializable(typeof(AccessListResultForRpc?))]
    [JsonSerializable(typeof(OptimismSyncStatus))]
    [JsonSerializable(typeof(OptimismOutputAtBlock))]
    [JsonSerializable(typeof(OptimismPayloadAttributes))]
    [JsonSerializable(typeof(OptimismExecutionPayloadV3))]
    [JsonSerializable(typeof(OptimismGetPayloadV3Result))]
    [JsonSerializable(typeof(OptimismGetPayloadV4Result))]
    [JsonSerializable(typeof(OptimismRollupConfig))]
    [JsonSerializable(typeof(OptimismSuperchainSignal))]
    [JsonSerializable(typeof(OptimismSignalSuperchainV1Result))]
    [JsonSerializable(typeof(Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
}
