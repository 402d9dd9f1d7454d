/*
 * Declares the System.Text.Json source-generated serializer context for the JSON-RPC and
 * merge-plugin types. Each JsonSerializable attribute makes the generator emit type metadata for
 * that root type, and for the types reachable from it, into this partial class. Callers then pass
 * this context or its type-info properties to JsonSerializer so these types serialize without
 * reflection, all under the shared options below.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Valteren.Consensus.Producers;
using Valteren.Core.Crypto;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;

namespace Valteren.JsonRpc;

// Metadata mode emits type information rather than fast-path writers. Names become camelCase on
// write and match any case on read, and public fields are included. WhenWritingNull only drops
// null properties and fields, so a null element inside a list such as
// IReadOnlyList<BlobAndProofV1?> is still written as null. Properties marked with
// JsonIgnoreCondition.Never override this default.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[JsonSerializable(typeof(IReadOnlyList<BlobAndProofV1?>))]
[JsonSerializable(typeof(IReadOnlyList<Hash256>))]
[JsonSerializable(typeof(ExecutionPayload))]
[JsonSerializable(typeof(ExecutionPayloadV3))]
[JsonSerializable(typeof(ForkchoiceStateV1))]
[JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(GetPayloadV2Result))]
[JsonSerializable(typeof(PayloadStatusV1))]
[JsonSerializable(typeof(TransitionConfigurationV1))]
[JsonSerializable(typeof(ClientVersionV1))]
[JsonSerializable(typeof(ClientVersionV1[]))]
[JsonSerializable(typeof(IEnumerable<byte[]>))]
[JsonSerializable(typeof(ForkchoiceUpdatedV2Result))]
[JsonSerializable(typeof(GetPayloadV3Result))]
[JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV1Result?>))]
[JsonSerializable(typeof(PayloadStatusV2))]
[JsonSerializable(typeof(IReadOnlyList<BlobAndProofV2?>))]
[JsonSerializable(typeof(ExecutionPayloadV4))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(Hash256[]))]
[JsonSerializable(typeof(GetPayloadV4Result))]
[JsonSerializable(typeof(GetPayloadV5Result))]
[JsonSerializable(typeof(GetPayloadV6Result))]
[JsonSerializable(typeof(NewPayloadWithWitnessV1Result))]
[JsonSerializable(typeof(BitArray))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV2Result?>))]
[JsonSerializable(typeof(IReadOnlyList<string>))]
[JsonSerializable(typeof(InclusionListBytes))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(PayloadAttributes))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(IReadOnlyList<BlobCellsAndProofs?>))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
}
