/*
 * Registers with the System.Text.Json source generator the payload, result, hash, byte-array and
 * list types this serializer context handles, so their metadata is built at compile time rather
 * than by runtime reflection. The class attributes both pick the types and set the naming and null
 * rules they all share.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Valteren.Consensus.Producers;
using Valteren.Core.Crypto;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;

namespace Valteren.JsonRpc;

// Metadata is generated per declared type, so array and interface shapes such as Hash256[] and
// IReadOnlyList<Hash256> are listed separately. With these options, reading matches "BlockHash" or
// "blockHash" alike, writing turns a property named BlockHash into "blockHash" and drops null
// properties, public fields are handled as well as properties, and Metadata mode emits type info
// only, with no fast-path serializer.
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(PayloadAttributes))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(Hash256[]))]
[JsonSerializable(typeof(ClientVersionV1))]
[JsonSerializable(typeof(ClientVersionV1[]))]
[JsonSerializable(typeof(ExecutionPayload))]
[JsonSerializable(typeof(ExecutionPayloadV3))]
[JsonSerializable(typeof(ExecutionPayloadV4))]
[JsonSerializable(typeof(ForkchoiceStateV1))]
[JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(ForkchoiceUpdatedV2Result))]
[JsonSerializable(typeof(GetPayloadV2Result))]
[JsonSerializable(typeof(GetPayloadV3Result))]
[JsonSerializable(typeof(GetPayloadV4Result))]
[JsonSerializable(typeof(GetPayloadV5Result))]
[JsonSerializable(typeof(GetPayloadV6Result))]
[JsonSerializable(typeof(NewPayloadWithWitnessV1Result))]
[JsonSerializable(typeof(PayloadStatusV1))]
[JsonSerializable(typeof(PayloadStatusV2))]
[JsonSerializable(typeof(TransitionConfigurationV1))]
[JsonSerializable(typeof(InclusionListBytes))]
[JsonSerializable(typeof(BitArray))]
[JsonSerializable(typeof(IEnumerable<byte[]>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IReadOnlyList<Hash256>))]
[JsonSerializable(typeof(IReadOnlyList<BlobAndProofV1>))]
[JsonSerializable(typeof(IReadOnlyList<BlobAndProofV2>))]
[JsonSerializable(typeof(IReadOnlyList<BlobCellsAndProofs>))]
[JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV1Result>))]
[JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV2Result>))]
[JsonSerializable(typeof(IReadOnlyList<string>))]
[JsonSerializable(typeof(ulong))]
[JsonSourceGenerationOptions(PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, GenerationMode = JsonSourceGenerationMode.Metadata, IncludeFields = true)]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
}
