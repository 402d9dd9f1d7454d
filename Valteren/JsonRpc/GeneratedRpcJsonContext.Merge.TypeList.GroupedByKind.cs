/*
 * Declares a System.Text.Json source-generated serialization context that supplies compile-time
 * type metadata for the merge-related JSON-RPC payloads, hashes, byte arrays and collections
 * listed on it. The serializer can draw on this context instead of runtime reflection for the
 * listed types, and the shared options below apply to every one of them.
 */
using Valteren.Consensus.Producers;
using Valteren.Core.Crypto;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc
{
    // Metadata mode emits type descriptions that the serializer reads at runtime, rather than
    // dedicated fast-path writers. CamelCase turns a property such as BlockHash into "blockHash"
    // on output, and case-insensitive matching lets input like "BLOCKHASH" still bind. Null
    // members are left out when writing. Public fields are serialized alongside properties.
    // Interface types such as IReadOnlyList<string> get their own entries because a context
    // resolves metadata by the exact type requested.
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(Hash256[]))]
    [JsonSerializable(typeof(PayloadAttributes))]
    [JsonSerializable(typeof(ExecutionPayload))]
    [JsonSerializable(typeof(ExecutionPayloadV3))]
    [JsonSerializable(typeof(ExecutionPayloadV4))]
    [JsonSerializable(typeof(PayloadStatusV1))]
    [JsonSerializable(typeof(PayloadStatusV2))]
    [JsonSerializable(typeof(ForkchoiceStateV1))]
    [JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
    [JsonSerializable(typeof(ForkchoiceUpdatedV2Result))]
    [JsonSerializable(typeof(GetPayloadV2Result))]
    [JsonSerializable(typeof(GetPayloadV3Result))]
    [JsonSerializable(typeof(GetPayloadV4Result))]
    [JsonSerializable(typeof(GetPayloadV5Result))]
    [JsonSerializable(typeof(GetPayloadV6Result))]
    [JsonSerializable(typeof(NewPayloadWithWitnessV1Result))]
    [JsonSerializable(typeof(TransitionConfigurationV1))]
    [JsonSerializable(typeof(ClientVersionV1))]
    [JsonSerializable(typeof(ClientVersionV1[]))]
    [JsonSerializable(typeof(InclusionListBytes))]
    [JsonSerializable(typeof(byte[][]))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(BitArray))]
    [JsonSerializable(typeof(IReadOnlyList<string>))]
    [JsonSerializable(typeof(IEnumerable<string>))]
    [JsonSerializable(typeof(IEnumerable<byte[]>))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(IReadOnlyList<BlobAndProofV1>))]
    [JsonSerializable(typeof(IReadOnlyList<BlobAndProofV2>))]
    [JsonSerializable(typeof(IReadOnlyList<BlobCellsAndProofs>))]
    [JsonSerializable(typeof(IReadOnlyList<Hash256>))]
    [JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV1Result>))]
    [JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV2Result>))]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
}
