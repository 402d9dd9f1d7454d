/*
 * Supplies ahead-of-time JSON type metadata for the merge-related JSON-RPC types, so
 * System.Text.Json can serialize and deserialize them through this context instead of runtime
 * reflection. The attributes below set the shared options and list the root types;
 * System.Text.Json's source generator fills in the partial class at build time.
 */
using System.Collections.Generic;
using System.Text.Json;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Consensus.Producers;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;

namespace Valteren.JsonRpc;

// Metadata mode produces type descriptions only, with no fast-path writers, so every call goes
// through the standard converters. With these options, a property ParentHash is written as
// "parentHash" and is omitted when null. On reading, "PARENTHASH" also binds to it, and public
// fields count as members too. Only listed types and the types reachable from them get metadata,
// so a new payload or result type needs its own entry here.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
[JsonSerializable(typeof(PayloadAttributes))]
[JsonSerializable(typeof(IReadOnlyList<BlobAndProofV1>))]
[JsonSerializable(typeof(IReadOnlyList<BlobAndProofV2>))]
[JsonSerializable(typeof(IReadOnlyList<BlobCellsAndProofs>))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(Hash256[]))]
[JsonSerializable(typeof(IReadOnlyList<Hash256>))]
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
[JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV1Result>))]
[JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV2Result>))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(InclusionListBytes))]
[JsonSerializable(typeof(IEnumerable<byte[]>))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(IReadOnlyList<string>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(System.Collections.BitArray))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
}
