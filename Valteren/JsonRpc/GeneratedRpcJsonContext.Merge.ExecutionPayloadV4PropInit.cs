/*
 * Tells System.Text.Json how to read and write an ExecutionPayloadV4 object one member at a time,
 * with each accessor written out as a lambda instead of being found by reflection.
 * ExecutionPayloadV4PropInit returns 26 property descriptors, grouped by declaring type with the
 * most derived first: two members of ExecutionPayloadV4, two of ExecutionPayloadV3, then the rest
 * from ExecutionPayload. Each descriptor pairs a getter and setter with naming, ignore and
 * converter settings, and the options passed in fill in whatever a descriptor leaves null. Four
 * JSON names occur twice, once on a derived type and once on ExecutionPayload, with different
 * ignore conditions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Consensus.Producers;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc;

// Metadata mode means the context only supplies descriptions of types and members, and the
// serializer walks them at run time. CamelCase turns each PropertyName below into its JSON key, so
// BlockHash becomes blockHash, and case-insensitive matching lets input such as BLOCKHASH bind
// too. WhenWritingNull is the fallback for every descriptor whose IgnoreCondition is null.
// IncludeFields brings public fields into the same scheme for the listed types.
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
internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver {
  // Builds a new array on each call, so no descriptor object is shared between two options
  // instances. The options argument supplies the converters and defaults that the descriptors
  // below leave unset.
  private static JsonPropertyInfo[] ExecutionPayloadV4PropInit(JsonSerializerOptions options) {
    // The size must equal the highest index filled below plus one. Adding a member means raising
    // this count and appending a slot; otherwise that last assignment throws
    // IndexOutOfRangeException.
    var properties = new JsonPropertyInfo[26];
    // BlockAccessList as declared on ExecutionPayloadV4. IgnoreCondition.Never overrides the
    // WhenWritingNull default, so a null array is still written as a JSON null instead of being
    // dropped, and the key is never skipped on read.
    var info0 = new JsonPropertyInfoValues<byte[]> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = true,
      DeclaringType = typeof(ExecutionPayloadV4),
      Converter = null,
      Getter = static obj => ((ExecutionPayloadV4)obj).BlockAccessList,
      Setter = static (obj, value) => ((ExecutionPayloadV4)obj).BlockAccessList = value,
      IgnoreCondition = JsonIgnoreCondition.Never,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "BlockAccessList",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayloadV4).GetProperty("BlockAccessList", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<Type>(), null)
    };
    // The generic argument is spelled out here, while the later calls infer it from the info
    // object; both forms yield a JsonPropertyInfo for the same element type.
    properties[0] = JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info0);
    // SlotNumber on ExecutionPayloadV4 is also pinned to Never, so a null slot comes out as null
    // rather than as a missing key. The same name on ExecutionPayload, at index 23, uses
    // WhenWritingNull instead.
    var info1 = new JsonPropertyInfoValues<ulong?> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = true,
      DeclaringType = typeof(ExecutionPayloadV4),
      Converter = null,
      Getter = static obj => ((ExecutionPayloadV4)obj).SlotNumber,
      Setter = static (obj, value) => ((ExecutionPayloadV4)obj).SlotNumber = value,
      IgnoreCondition = JsonIgnoreCondition.Never,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "SlotNumber",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayloadV4).GetProperty("SlotNumber", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<Type>(), null)
    };
    // The nullability flags are left alone here because ulong? is a nullable value type, and null
    // is one of its expected states.
    properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
    // BlobGasUsed is reached through ExecutionPayloadV3: the getter casts the V4 instance to that
    // base type. A null IgnoreCondition defers to the options default, so under WhenWritingNull a
    // null count is omitted, while a value such as 131072 is written.
    var info2 = new JsonPropertyInfoValues<ulong?> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = true,
      DeclaringType = typeof(ExecutionPayloadV3),
      Converter = null,
      Getter = static obj => ((ExecutionPayloadV3)obj).BlobGasUsed,
      Setter = static (obj, value) => ((ExecutionPayloadV3)obj).BlobGasUsed = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "BlobGasUsed",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayloadV3).GetProperty("BlobGasUsed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<Type>(), null)
    };
    properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
    // ExcessBlobGas also comes from ExecutionPayloadV3 and follows the options default. The same
    // name appears again at index 21, where WhenWritingNull is set explicitly.
    var info3 = new JsonPropertyInfoValues<ulong?> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = true,
      DeclaringType = typeof(ExecutionPayloadV3),
      Converter = null,
      Getter = static obj => ((ExecutionPayloadV3)obj).ExcessBlobGas,
      Setter = static (obj, value) => ((ExecutionPayloadV3)obj).ExcessBlobGas = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "ExcessBlobGas",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayloadV3).GetProperty("ExcessBlobGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<Type>(), null)
    };
    properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
    // BaseFeePerGas is a UInt256. Because Converter is null, the converter for UInt256 is resolved
    // from the options, so its JSON form depends on what those options register. Each
    // AttributeProviderFactory looks its property up by name and exact type only when attributes
    // are requested; if a property is renamed or retyped without updating this string and typeof,
    // GetProperty returns null.
    var info4 = new JsonPropertyInfoValues<UInt256> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).BaseFeePerGas,
      Setter = static (obj, value) => ((ExecutionPayload)obj).BaseFeePerGas = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "BaseFeePerGas",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("BaseFeePerGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(UInt256), global::System.Array.Empty<Type>(), null)
    };
    properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
    // BlockHash is the first of the ExecutionPayload members. IsVirtual is false here, unlike the
    // blob, slot and access-list members further down, which are virtual.
    var info5 = new JsonPropertyInfoValues<Hash256> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).BlockHash,
      Setter = static (obj, value) => ((ExecutionPayload)obj).BlockHash = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "BlockHash",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("BlockHash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), global::System.Array.Empty<Type>(), null)
    };
    properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
    // Marks the getter as non-nullable. This flag is consulted when the options enable
    // RespectNullableAnnotations; then writing a null BlockHash fails, and otherwise the flag
    // changes nothing.
    properties[5].IsGetNullable = false;
    // This is the setter side of the same rule: under that option, a JSON null for blockHash is
    // rejected instead of being stored.
    properties[5].IsSetNullable = false;
    // BlockNumber is a plain ulong, so WhenWritingNull never omits it, and a value of 0 is still
    // written. Because JsonPropertyName is null, the key is the naming policy applied to
    // PropertyName, which gives blockNumber.
    var info6 = new JsonPropertyInfoValues<ulong> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).BlockNumber,
      Setter = static (obj, value) => ((ExecutionPayload)obj).BlockNumber = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "BlockNumber",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("BlockNumber", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<Type>(), null)
    };
    properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
    // ExtraData is a byte[] whose nullability flags are cleared just below. An empty array is not
    // null, so under WhenWritingNull it is still written.
    var info7 = new JsonPropertyInfoValues<byte[]> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).ExtraData,
      Setter = static (obj, value) => ((ExecutionPayload)obj).ExtraData = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "ExtraData",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("ExtraData", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<Type>(), null)
    };
    properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
    // This gives ExtraData the same non-null rule as the hashes when nullable annotations are
    // respected.
    properties[7].IsGetNullable = false;
    properties[7].IsSetNullable = false;
    // FeeRecipient takes its Address converter from the options and is flagged non-nullable right
    // after it is created, in the same way as the hashes.
    var info8 = new JsonPropertyInfoValues<Address> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).FeeRecipient,
      Setter = static (obj, value) => ((ExecutionPayload)obj).FeeRecipient = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "FeeRecipient",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("FeeRecipient", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Address), global::System.Array.Empty<Type>(), null)
    };
    properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
    properties[8].IsGetNullable = false;
    properties[8].IsSetNullable = false;
    // GasLimit and GasUsed below are non-nullable ulong values. They are always written and need
    // no nullability flags.
    var info9 = new JsonPropertyInfoValues<ulong> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).GasLimit,
      Setter = static (obj, value) => ((ExecutionPayload)obj).GasLimit = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "GasLimit",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("GasLimit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<Type>(), null)
    };
    properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
    var info10 = new JsonPropertyInfoValues<ulong> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).GasUsed,
      Setter = static (obj, value) => ((ExecutionPayload)obj).GasUsed = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "GasUsed",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("GasUsed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<Type>(), null)
    };
    properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
    // LogsBloom is a Bloom whose converter comes from the options. It is flagged non-nullable
    // after creation.
    var info11 = new JsonPropertyInfoValues<Bloom> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).LogsBloom,
      Setter = static (obj, value) => ((ExecutionPayload)obj).LogsBloom = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "LogsBloom",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("LogsBloom", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Bloom), global::System.Array.Empty<Type>(), null)
    };
    properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);
    properties[11].IsGetNullable = false;
    properties[11].IsSetNullable = false;
    // ParentHash is the first of the four Hash256 roots and hashes that follow. Each one is marked
    // non-nullable in both directions.
    var info12 = new JsonPropertyInfoValues<Hash256> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).ParentHash,
      Setter = static (obj, value) => ((ExecutionPayload)obj).ParentHash = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "ParentHash",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("ParentHash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), global::System.Array.Empty<Type>(), null)
    };
    properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);
    properties[12].IsGetNullable = false;
    properties[12].IsSetNullable = false;
    // PrevRandao is typed as Hash256 like the roots around it, so it uses the same converter from
    // the options and the same nullability flags.
    var info13 = new JsonPropertyInfoValues<Hash256> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).PrevRandao,
      Setter = static (obj, value) => ((ExecutionPayload)obj).PrevRandao = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "PrevRandao",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("PrevRandao", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), global::System.Array.Empty<Type>(), null)
    };
    properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);
    properties[13].IsGetNullable = false;
    properties[13].IsSetNullable = false;
    // ReceiptsRoot, like StateRoot after it, differs from ParentHash only in its accessor and its
    // name.
    var info14 = new JsonPropertyInfoValues<Hash256> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).ReceiptsRoot,
      Setter = static (obj, value) => ((ExecutionPayload)obj).ReceiptsRoot = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "ReceiptsRoot",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("ReceiptsRoot", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), global::System.Array.Empty<Type>(), null)
    };
    properties[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);
    properties[14].IsGetNullable = false;
    properties[14].IsSetNullable = false;
    var info15 = new JsonPropertyInfoValues<Hash256> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).StateRoot,
      Setter = static (obj, value) => ((ExecutionPayload)obj).StateRoot = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "StateRoot",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("StateRoot", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), global::System.Array.Empty<Type>(), null)
    };
    properties[15] = JsonMetadataServices.CreatePropertyInfo(options, info15);
    properties[15].IsGetNullable = false;
    properties[15].IsSetNullable = false;
    // Timestamp is a ulong. Like BlockNumber, it is written even when it is 0.
    var info16 = new JsonPropertyInfoValues<ulong> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).Timestamp,
      Setter = static (obj, value) => ((ExecutionPayload)obj).Timestamp = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "Timestamp",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("Timestamp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<Type>(), null)
    };
    properties[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);
    // Transactions is the only member with its own converter. A new
    // TransactionsByteArrayArrayConverter is passed with the options through ExpandConverter, and
    // the result is cast through object to JsonConverter<byte[][]> so it fits this descriptor. If
    // a converter for any other type came back, that cast would throw while the descriptor is
    // being built.
    var info17 = new JsonPropertyInfoValues<byte[][]> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = (JsonConverter<byte[][]>?)(object)ExpandConverter(typeof(byte[][]), new TransactionsByteArrayArrayConverter(), options, true),
      Getter = static obj => ((ExecutionPayload)obj).Transactions,
      Setter = static (obj, value) => ((ExecutionPayload)obj).Transactions = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "Transactions",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("Transactions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[][]), global::System.Array.Empty<Type>(), null)
    };
    properties[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);
    // Transactions is marked non-nullable in both directions, so under RespectNullableAnnotations
    // a missing list cannot be written as null.
    properties[17].IsGetNullable = false;
    properties[17].IsSetNullable = false;
    // Withdrawals keeps its default nullability flags, unlike Transactions. A null array therefore
    // falls to the options' ignore default and, under WhenWritingNull, is left out.
    var info18 = new JsonPropertyInfoValues<global::Valteren.Core.Withdrawal[]> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).Withdrawals,
      Setter = static (obj, value) => ((ExecutionPayload)obj).Withdrawals = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "Withdrawals",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("Withdrawals", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.Withdrawal[]), global::System.Array.Empty<Type>(), null)
    };
    properties[18] = JsonMetadataServices.CreatePropertyInfo(options, info18);
    // ExecutionRequests is always ignored, so no getter or setter is given: this descriptor never
    // reads or writes the member. An executionRequests key in the input is handled like any other
    // key that matches no member.
    var info19 = new JsonPropertyInfoValues<byte[][]> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = true,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = null,
      Setter = null,
      IgnoreCondition = JsonIgnoreCondition.Always,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "ExecutionRequests",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("ExecutionRequests", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[][]), global::System.Array.Empty<Type>(), null)
    };
    properties[19] = JsonMetadataServices.CreatePropertyInfo(options, info19);
    // BlobGasUsed as declared on ExecutionPayload, with an explicit WhenWritingNull. Its name
    // repeats index 2, whose getter goes through ExecutionPayloadV3 and whose ignore condition is
    // left to the options.
    var info20 = new JsonPropertyInfoValues<ulong?> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = true,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).BlobGasUsed,
      Setter = static (obj, value) => ((ExecutionPayload)obj).BlobGasUsed = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "BlobGasUsed",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("BlobGasUsed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<Type>(), null)
    };
    properties[20] = JsonMetadataServices.CreatePropertyInfo(options, info20);
    // ExcessBlobGas on ExecutionPayload is the counterpart of index 3. A null value is omitted on
    // write, and a value such as 0 is kept.
    var info21 = new JsonPropertyInfoValues<ulong?> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = true,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).ExcessBlobGas,
      Setter = static (obj, value) => ((ExecutionPayload)obj).ExcessBlobGas = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "ExcessBlobGas",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("ExcessBlobGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<Type>(), null)
    };
    properties[21] = JsonMetadataServices.CreatePropertyInfo(options, info21);
    // BlockAccessList on ExecutionPayload is the counterpart of index 0. The two entries for
    // blockAccessList differ: index 0 uses Never, and this one uses WhenWritingNull.
    var info22 = new JsonPropertyInfoValues<byte[]> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = true,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).BlockAccessList,
      Setter = static (obj, value) => ((ExecutionPayload)obj).BlockAccessList = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "BlockAccessList",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("BlockAccessList", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<Type>(), null)
    };
    properties[22] = JsonMetadataServices.CreatePropertyInfo(options, info22);
    // SlotNumber on ExecutionPayload is the counterpart of index 1, and it also differs from that
    // entry only in declaring type and ignore condition.
    var info23 = new JsonPropertyInfoValues<ulong?> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = true,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = static obj => ((ExecutionPayload)obj).SlotNumber,
      Setter = static (obj, value) => ((ExecutionPayload)obj).SlotNumber = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "SlotNumber",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("SlotNumber", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<Type>(), null)
    };
    properties[23] = JsonMetadataServices.CreatePropertyInfo(options, info23);
    // ParentBeaconBlockRoot is always ignored and has no accessors. Unlike the other ignored
    // members, it is non-virtual.
    var info24 = new JsonPropertyInfoValues<Hash256> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = null,
      Setter = null,
      IgnoreCondition = JsonIgnoreCondition.Always,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "ParentBeaconBlockRoot",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("ParentBeaconBlockRoot", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Hash256), global::System.Array.Empty<Type>(), null)
    };
    properties[24] = JsonMetadataServices.CreatePropertyInfo(options, info24);
    // InclusionListTransactions is always ignored in the same way, so it never appears in the JSON
    // for this type, in either direction.
    var info25 = new JsonPropertyInfoValues<byte[][]> {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = true,
      DeclaringType = typeof(ExecutionPayload),
      Converter = null,
      Getter = null,
      Setter = null,
      IgnoreCondition = JsonIgnoreCondition.Always,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "InclusionListTransactions",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(ExecutionPayload).GetProperty("InclusionListTransactions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[][]), global::System.Array.Empty<Type>(), null)
    };
    // This fills the last slot, so all 26 entries are set and none is left null when the array is
    // returned.
    properties[25] = JsonMetadataServices.CreatePropertyInfo(options, info25);
    return properties;
  }
}
