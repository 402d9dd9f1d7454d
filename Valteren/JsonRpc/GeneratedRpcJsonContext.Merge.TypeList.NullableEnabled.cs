/*
 * Registers the payload, result and collection types listed below with the System.Text.Json source
 * generator, which emits their serialization metadata into this partial context at compile time.
 * Because the context derives from JsonSerializerContext and also implements
 * IJsonTypeInfoResolver, it can be passed wherever a resolver is expected. Serializers can then
 * get type info for these types, and for types reachable from their members, from the generated
 * code instead of discovering it by reflection at run time.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Consensus.Producers;
using Valteren.Core.Crypto;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;

#nullable enable
namespace Valteren.JsonRpc
{
    // Metadata mode generates type info only, with no fast-path writer code. Property names are
    // written in camelCase, so a member named BlockHash becomes blockHash, and they are matched on
    // read regardless of case. Members holding null are left out of written JSON, and fields are
    // serialized alongside properties. Listing object and ulong lets untyped values and plain
    // unsigned numbers go through this same context.
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [JsonSerializable(typeof(PayloadAttributes))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(Hash256[]))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(byte[][]))]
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
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(ulong))]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
    }
}
