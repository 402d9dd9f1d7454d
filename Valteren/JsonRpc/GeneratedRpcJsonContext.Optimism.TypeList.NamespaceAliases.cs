/*
 * Declares a compile-time System.Text.Json serializer context for JSON-RPC request and response
 * types, including the Optimism consensus-layer, protocol-version and payload types reached
 * through the namespace aliases below. Each type listed in an attribute gets generated
 * serialization metadata, so a serializer given this context can handle that type without runtime
 * reflection discovery. The listed types include nullable forms and collection shapes such as
 * arrays, IEnumerable and IReadOnlyList wrappers. The class body is empty because the source
 * generator fills in the rest of this partial class.
 */
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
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
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using ValterenToken = Valteren.Core.Address;
using OptimismCl = Valteren.Optimism.Cl.Rpc;
using OptimismProtocolVersion = Valteren.Optimism.ProtocolVersion;
using OptimismRpc = Valteren.Optimism.Rpc;

namespace Valteren.JsonRpc
{
    // Two types share the simple name Error, so each gets an explicit TypeInfoPropertyName.
    // Without it, the generated property names for the two would collide. Metadata mode emits type
    // metadata only, with no fast-path writers, so these options are applied when that metadata is
    // used. IncludeFields makes public fields serialize alongside properties. The camel-case
    // policy writes a property BlockHash as "blockHash". Case-insensitive matching also lets
    // "BLOCKHASH" bind on read. WhenWritingNull omits any property whose value is null instead of
    // writing null. ValterenToken is the Address alias, so that entry registers
    // IEnumerable<Address>.
    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(ArrayPoolList<byte>))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(Signature))]
    [JsonSerializable(typeof(UInt256))]
    [JsonSerializable(typeof(UInt256?))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(HexBytes))]
    [JsonSerializable(typeof(AccountForRpc?))]
    [JsonSerializable(typeof(AccountInfoForRpc?))]
    [JsonSerializable(typeof(AccessListResultForRpc?))]
    [JsonSerializable(typeof(AccountProof))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(byte[][]))]
    [JsonSerializable(typeof(BlockForRpc))]
    [JsonSerializable(typeof(BlockOverride))]
    [JsonSerializable(typeof(BlockHeaderForRpc))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(Hash256[]))]
    [JsonSerializable(typeof(ReceiptForRpc))]
    [JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
    [JsonSerializable(typeof(TransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc[]))]
    [JsonSerializable(typeof(SignableTransactionForRpc))]
    [JsonSerializable(typeof(Filter))]
    [JsonSerializable(typeof(IEnumerable<FilterLog>))]
    [JsonSerializable(typeof(StorageValuesRequest))]
    [JsonSerializable(typeof(ExecutionPayload))]
    [JsonSerializable(typeof(ExecutionPayloadV3))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(GetPayloadV2Result))]
    [JsonSerializable(typeof(OptimismRpc.OptimismGetPayloadV3Result))]
    [JsonSerializable(typeof(OptimismRpc.OptimismGetPayloadV4Result))]
    [JsonSerializable(typeof(OptimismRpc.OptimismPayloadAttributes))]
    [JsonSerializable(typeof(ForkchoiceStateV1))]
    [JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
    [JsonSerializable(typeof(PayloadStatusV1))]
    [JsonSerializable(typeof(CallResultWithProof))]
    [JsonSerializable(typeof(AccountProofWithMeta))]
    [JsonSerializable(typeof(TransactionForRpcWithProof))]
    [JsonSerializable(typeof(ReceiptWithProof))]
    [JsonSerializable(typeof(StorageIndex))]
    [JsonSerializable(typeof(StorageKeys))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(SyncingResult))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(FillTransactionResult))]
    [JsonSerializable(typeof(SignTransactionResult))]
    [JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
    [JsonSerializable(typeof(EthCapabilities))]
    [JsonSerializable(typeof(FeeHistoryResults))]
    [JsonSerializable(typeof(OptimismCl.OptimismOutputAtBlock))]
    [JsonSerializable(typeof(OptimismCl.OptimismSyncStatus))]
    [JsonSerializable(typeof(OptimismCl.OptimismRollupConfig))]
    [JsonSerializable(typeof(OptimismProtocolVersion.OptimismSignalSuperchainV1Result))]
    [JsonSerializable(typeof(OptimismProtocolVersion.OptimismSuperchainSignal))]
    [JsonSerializable(typeof(Valteren.Optimism.OptimismExecutionPayloadV3))]
    [JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
    [JsonSerializable(typeof(IEnumerable<ValterenToken>))]
    [JsonSerializableAttribute(typeof(AccountAccessForRpc[]))]
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        IncludeFields = true,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext
    {
    }
}
