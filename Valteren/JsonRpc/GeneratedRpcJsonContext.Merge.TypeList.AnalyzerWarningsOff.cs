/*
 * Builds a System.Text.Json source-generated context that supplies compile-time metadata for the
 * payload, forkchoice, blob and client-version types exchanged over JSON-RPC, together with their
 * arrays, read-only lists and primitives. The class is partial and empty here because the source
 * generator emits its members, and every listed type shares the single options block below.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Consensus.Producers;
using Valteren.Core.Crypto;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;

namespace Valteren.JsonRpc;

#pragma warning disable CA1515

// Metadata mode has the generator emit only type metadata, which the serializer then drives at run
// time. Options: property names are written in camelCase and read case-insensitively, and public
// fields are serialized as well. Null-valued properties are left out, but null entries inside the
// registered nullable-element lists are still written as null, because the ignore condition
// applies only to members. Interface collections such as IReadOnlyList<Hash256> are registered
// separately because metadata is looked up by the declared type.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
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
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(System.Collections.BitArray))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<byte[]>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<string>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Hash256>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<BlobAndProofV1>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<BlobAndProofV2>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<BlobCellsAndProofs>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<ExecutionPayloadBodyV1Result?>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<ExecutionPayloadBodyV2Result?>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<string>))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(ulong))]
[SuppressMessage("Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
[SuppressMessage("Major Bug", "S3249:Classes directly extending \"JsonSerializerContext\" should be \"sealed\"",
    Justification = "JsonSerializerContext is designed to be extended by source generators for serialization optimization.")]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;

#pragma warning restore CA1515
