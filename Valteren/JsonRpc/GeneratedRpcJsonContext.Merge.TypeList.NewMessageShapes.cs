/*
 * Registers a fixed set of engine-API message types, such as payloads, forkchoice states and
 * results, payload statuses, blob lists and raw byte arrays, with System.Text.Json source
 * generation. Their serialization metadata is then built at compile time instead of through
 * runtime reflection.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Valteren.Consensus.Producers;
using Valteren.Core.Crypto;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;

namespace Valteren.JsonRpc;

// Metadata mode generates type descriptions but no fast-path writers, so the serializer still
// walks each member itself. Names are written in camelCase, incoming names match regardless of
// case, null members are left out when writing, and public fields are serialized too. A type that
// is not listed here, and not reachable from a listed type, has no metadata in this context, so
// each new message shape needs its own attribute.
[JsonSourceGenerationOptions(
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(Hash256[]))]
[JsonSerializable(typeof(ClientVersionV1))]
[JsonSerializable(typeof(ClientVersionV1[]))]
[JsonSerializable(typeof(PayloadAttributes))]
[JsonSerializable(typeof(ExecutionPayload))]
[JsonSerializable(typeof(ExecutionPayloadV3))]
[JsonSerializable(typeof(ExecutionPayloadV4))]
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
[JsonSerializable(typeof(ForkchoiceStateV1))]
[JsonSerializable(typeof(TransitionConfigurationV1))]
[JsonSerializable(typeof(IReadOnlyList<Hash256>))]
[JsonSerializable(typeof(IReadOnlyList<BlobAndProofV1>))]
[JsonSerializable(typeof(IReadOnlyList<BlobAndProofV2>))]
[JsonSerializable(typeof(IReadOnlyList<BlobCellsAndProofs>))]
[JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV1Result>))]
[JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV2Result>))]
[JsonSerializable(typeof(IReadOnlyList<string>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(BitArray))]
[JsonSerializable(typeof(IEnumerable<byte[]>))]
[JsonSerializable(typeof(InclusionListBytes))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(ulong))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
