/*
 * Declares a System.Text.Json serializer context that supplies compile-time type metadata for the
 * JSON-RPC types. Each JsonSerializable attribute registers one exact type, and System.Text.Json
 * produces a JsonTypeInfo for that type on this context, so serialization can work without runtime
 * reflection. Registration is by exact type, so T, T[], IReadOnlyList<T> and IEnumerable<T> each
 * need their own entry. A type that is not listed has no metadata here, and serializing or
 * deserializing it through this context does not fall back to reflection. The ulong and object
 * entries cover bare values and untyped results.
 */
namespace Valteren.JsonRpc
{
    // Metadata mode produces type descriptions only, with no fast-path writers, so these options
    // are applied when each call runs. The CamelCase policy turns a member named BlockHash into
    // the JSON key "blockHash". Case-insensitive matching lets an incoming "BlockHash" or
    // "blockhash" still bind to that member on read, but writing always emits the camelCase form.
    // WhenWritingNull leaves a null reference or nullable member out entirely instead of writing
    // null, and it does not affect non-nullable value types. IncludeFields makes public fields
    // take part, not just properties, so adding a public field changes the wire shape.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(
        GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Consensus.Producers.PayloadAttributes))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV2Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV4Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV5Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV6Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.NewPayloadWithWitnessV1Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV1))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV2))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.TransitionConfigurationV1))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Handlers.InclusionListBytes))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[][]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.BitArray))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<byte[]>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Core.Crypto.Hash256>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobAndProofV1>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobAndProofV2>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobCellsAndProofs>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(object))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong))]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
