/*
 * A System.Text.Json source-generated context that supplies metadata for the engine API payload,
 * result, blob and transaction types, plus the value tuples and primitives those types contain.
 * Each type has a nullable cache field and a public property. On first use, the property asks the
 * context's Options for the metadata and stores the cast result. Builder methods such as
 * Create_ValueTupleAddressStorageKeysEnumerable produce that metadata. A module initializer
 * registers the Default instance with EthereumJsonSerializer, so the serializer can consult this
 * context before any call site needs it.
 */
using System;
using System.Buffers;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Consensus.Producers;
using Valteren.Consensus.Requests;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Attributes;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Eip2930;
using Valteren.Crypto;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc;

// Metadata mode produces only type descriptions and no fast-path writers, which is why
// SerializeHandler is left null below. Reading matches property names case-insensitively, and
// writing omits null members. IncludeFields is needed for value tuples, whose elements are public
// fields (Item1, Item2) rather than properties. Without it, the tuple types would serialize with
// no members.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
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
internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
    // Each cache field stays null until its property is first read. Concurrent first reads may
    // each call GetTypeInfo, and whichever assignment lands last is kept. A nullable and a
    // non-nullable form of the same type, such as the two (Timestamp, SlotNumber) tuples, are
    // distinct types and need separate entries.
    private JsonTypeInfo<(Address Address, AccessList.StorageKeysEnumerable StoragesKeys)>? _ValueTupleAddressStorageKeysEnumerable;
    private JsonTypeInfo<(int, int)>? _ValueTupleInt32Int32;
    private JsonTypeInfo<(ulong SlotNumber, bool IsEmptyBlock)>? _ValueTupleUInt64Boolean;
    private JsonTypeInfo<(ulong Timestamp, ulong SlotNumber)>? _ValueTupleUInt64UInt64;
    private JsonTypeInfo<(ulong Timestamp, ulong SlotNumber)?>? _NullableValueTupleUInt64UInt64;
    private JsonTypeInfo<bool>? _Boolean;
    private JsonTypeInfo<bool?>? _NullableBoolean;
    private JsonTypeInfo<byte>? _Byte;
    private JsonTypeInfo<byte[]>? _ByteArray;
    private JsonTypeInfo<byte[][]>? _ByteArrayArray;
    private JsonTypeInfo<PayloadAttributes>? _PayloadAttributes;
    private JsonTypeInfo<Witness>? _Witness;
    private JsonTypeInfo<Address>? _Address;
    private JsonTypeInfo<AuthorizationTuple>? _AuthorizationTuple;
    private JsonTypeInfo<AuthorizationTuple[]>? _AuthorizationTupleArray;
    private JsonTypeInfo<Block>? _Block;
    private JsonTypeInfo<BlockBody>? _BlockBody;
    private JsonTypeInfo<BlockHeader>? _BlockHeader;
    private JsonTypeInfo<BlockHeader[]>? _BlockHeaderArray;
    private JsonTypeInfo<Bloom>? _Bloom;
    private JsonTypeInfo<ArrayPoolList<byte>>? _ArrayPoolListByte;
    private JsonTypeInfo<IOwnedReadOnlyList<byte[]>>? _IOwnedReadOnlyListByteArray;
    private JsonTypeInfo<Hash256>? _Hash256;
    private JsonTypeInfo<Hash256[]>? _Hash256Array;
    private JsonTypeInfo<Signature>? _Signature;
    private JsonTypeInfo<ValueHash256>? _ValueHash256;
    private JsonTypeInfo<AccessList>? _AccessList;
    private JsonTypeInfo<AccessList.StorageKeysEnumerable>? _StorageKeysEnumerable;
    private JsonTypeInfo<FrameFlags>? _FrameFlags;
    private JsonTypeInfo<FrameMode>? _FrameMode;
    private JsonTypeInfo<Transaction>? _Transaction;
    private JsonTypeInfo<Transaction[]>? _TransactionArray;
    private JsonTypeInfo<TxFrame>? _TxFrame;
    private JsonTypeInfo<TxFrame[]>? _TxFrameArray;
    private JsonTypeInfo<TxFrameSignature>? _TxFrameSignature;
    private JsonTypeInfo<TxFrameSignature.SignerRecovery>? _SignerRecovery;
    private JsonTypeInfo<TxFrameSignature[]>? _TxFrameSignatureArray;
    private JsonTypeInfo<TxType>? _TxType;
    private JsonTypeInfo<Withdrawal>? _Withdrawal;
    private JsonTypeInfo<Withdrawal[]>? _WithdrawalArray;
    private JsonTypeInfo<UInt256>? _UInt256;
    private JsonTypeInfo<UInt256?>? _NullableUInt256;
    private JsonTypeInfo<UInt256[]>? _UInt256Array;
    private JsonTypeInfo<BlobAndProofV1>? _BlobAndProofV1;
    private JsonTypeInfo<BlobAndProofV2>? _BlobAndProofV2;
    private JsonTypeInfo<BlobCellsAndProofs>? _BlobCellsAndProofs;
    private JsonTypeInfo<BlobsBundleV1>? _BlobsBundleV1;
    private JsonTypeInfo<BlobsBundleV2>? _BlobsBundleV2;
    private JsonTypeInfo<ClientVersionV1>? _ClientVersionV1;
    private JsonTypeInfo<ClientVersionV1[]>? _ClientVersionV1Array;
    private JsonTypeInfo<ExecutionPayload>? _ExecutionPayload;
    private JsonTypeInfo<ExecutionPayloadBodyV1Result>? _ExecutionPayloadBodyV1Result;
    private JsonTypeInfo<ExecutionPayloadBodyV2Result>? _ExecutionPayloadBodyV2Result;
    private JsonTypeInfo<ExecutionPayloadV3>? _ExecutionPayloadV3;
    private JsonTypeInfo<ExecutionPayloadV4>? _ExecutionPayloadV4;
    private JsonTypeInfo<ForkchoiceStateV1>? _ForkchoiceStateV1;
    private JsonTypeInfo<ForkchoiceUpdatedV1Result>? _ForkchoiceUpdatedV1Result;
    private JsonTypeInfo<ForkchoiceUpdatedV2Result>? _ForkchoiceUpdatedV2Result;
    private JsonTypeInfo<GetPayloadV2Result>? _GetPayloadV2Result;
    private JsonTypeInfo<GetPayloadV3Result>? _GetPayloadV3Result;
    private JsonTypeInfo<GetPayloadV4Result>? _GetPayloadV4Result;
    private JsonTypeInfo<GetPayloadV5Result>? _GetPayloadV5Result;
    private JsonTypeInfo<GetPayloadV6Result>? _GetPayloadV6Result;
    private JsonTypeInfo<NewPayloadWithWitnessV1Result>? _NewPayloadWithWitnessV1Result;
    private JsonTypeInfo<PayloadStatusV1>? _PayloadStatusV1;
    private JsonTypeInfo<PayloadStatusV2>? _PayloadStatusV2;
    private JsonTypeInfo<TransitionConfigurationV1>? _TransitionConfigurationV1;
    private JsonTypeInfo<InclusionListBytes>? _InclusionListBytes;
    private JsonTypeInfo<BitArray>? _BitArray;
    private JsonTypeInfo<IEnumerable<byte[]>>? _IEnumerableByteArray;
    private JsonTypeInfo<IEnumerable<string>>? _IEnumerableString;
    private JsonTypeInfo<IReadOnlyList<Hash256>>? _IReadOnlyListHash256;
    private JsonTypeInfo<IReadOnlyList<BlobAndProofV1>>? _IReadOnlyListBlobAndProofV1;
    private JsonTypeInfo<IReadOnlyList<BlobAndProofV2>>? _IReadOnlyListBlobAndProofV2;
    private JsonTypeInfo<IReadOnlyList<BlobCellsAndProofs>>? _IReadOnlyListBlobCellsAndProofs;
    private JsonTypeInfo<IReadOnlyList<ExecutionPayloadBodyV1Result>>? _IReadOnlyListExecutionPayloadBodyV1Result;
    private JsonTypeInfo<IReadOnlyList<ExecutionPayloadBodyV2Result>>? _IReadOnlyListExecutionPayloadBodyV2Result;
    private JsonTypeInfo<IReadOnlyList<string>>? _IReadOnlyListString;
    private JsonTypeInfo<DateTime>? _DateTime;
    private JsonTypeInfo<Memory<byte>>? _MemoryByte;
    private JsonTypeInfo<ReadOnlyMemory<byte>>? _ReadOnlyMemoryByte;
    private JsonTypeInfo<int>? _Int32;
    private JsonTypeInfo<object>? _Object;
    private JsonTypeInfo<string>? _String;
    private JsonTypeInfo<ulong>? _UInt64;
    private JsonTypeInfo<ulong?>? _NullableUInt64;

    // Includes non-public instance members, so constructor lookups for attribute discovery also
    // find private or internal constructors.
    private const BindingFlags InstanceMemberBindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    // The runtime binds this extern to the set_Codes accessor of Witness by name, so metadata can
    // assign a setter that is not publicly accessible without reflection. If the accessor is
    // renamed or removed, the call fails with MissingMethodException when invoked, not at build
    // time.
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Codes")]
    private static extern void __set_Witness_Codes(Witness obj, IOwnedReadOnlyList<byte[]> value);
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_State")]
    private static extern void __set_Witness_State(Witness obj, IOwnedReadOnlyList<byte[]> value);
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Keys")]
    private static extern void __set_Witness_Keys(Witness obj, IOwnedReadOnlyList<byte[]> value);
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Headers")]
    private static extern void __set_Witness_Headers(Witness obj, IOwnedReadOnlyList<byte[]> value);
    // The parameter is declared as ValueHash256, so it must match the setter's exact signature for
    // the runtime binding to succeed.
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Message")]
    private static extern void __set_SignerRecovery_Message(TxFrameSignature.SignerRecovery obj, ValueHash256 value);
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Signer")]
    private static extern void __set_SignerRecovery_Signer(TxFrameSignature.SignerRecovery obj, Address value);
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Blob")]
    private static extern void __set_BlobAndProofV2_Blob(BlobAndProofV2 obj, byte[] value);
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Proofs")]
    private static extern void __set_BlobAndProofV2_Proofs(BlobAndProofV2 obj, byte[][] value);
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_BlobCells")]
    private static extern void __set_BlobCellsAndProofs_BlobCells(BlobCellsAndProofs obj, byte[][] value);
    // Uses the same accessor name as the BlobAndProofV2 setter above. The first parameter type is
    // what selects BlobCellsAndProofs as the target, so the two never collide.
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Proofs")]
    private static extern void __set_BlobCellsAndProofs_Proofs(BlobCellsAndProofs obj, byte[][] value);
    // The target is taken by ref because ClientVersionV1 is a value type here. Passing it by value
    // would set the property on a copy, and the deserialized instance would keep its old Code.
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Code")]
    private static extern void __set_ClientVersionV1_Code(ref ClientVersionV1 obj, string value);
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Name")]
    private static extern void __set_ClientVersionV1_Name(ref ClientVersionV1 obj, string value);
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Version")]
    private static extern void __set_ClientVersionV1_Version(ref ClientVersionV1 obj, string value);
    [UnsafeAccessor(UnsafeAccessorKind.Method, Name = "set_Commit")]
    private static extern void __set_ClientVersionV1_Commit(ref ClientVersionV1 obj, string value);

    // Runs once when the module loads, before other code in it executes. Registering at generated
    // priority lets EthereumJsonSerializer rank this resolver relative to others it holds.
    [ModuleInitializer]
    internal static void Register()
    {
        EthereumJsonSerializer.AddTypeInfoResolver(Default, JsonTypeInfoResolverPriority.Generated);
    }

    // The element names Address and StoragesKeys exist only at compile time. At runtime, the type
    // is the plain two-field value tuple, and the typeof key here matches any (Address,
    // StorageKeysEnumerable) tuple.
    public JsonTypeInfo<(Address Address, AccessList.StorageKeysEnumerable StoragesKeys)> ValueTupleAddressStorageKeysEnumerable =>
        _ValueTupleAddressStorageKeysEnumerable ??= (JsonTypeInfo<(Address Address, AccessList.StorageKeysEnumerable StoragesKeys)>)Options.GetTypeInfo(typeof((Address Address, AccessList.StorageKeysEnumerable StoragesKeys)));
    // Builds the metadata for the address-with-storage-keys tuple against the supplied options.
    // The result is marked as originating from this context whichever branch supplies it.
    private JsonTypeInfo<(Address Address, AccessList.StorageKeysEnumerable StoragesKeys)> Create_ValueTupleAddressStorageKeysEnumerable(JsonSerializerOptions options)
    {
        // If the options already carry a converter for this tuple type, the helper returns
        // metadata wrapping that converter. The object description below is then skipped entirely.
        if (!TryGetTypeInfoForRuntimeCustomConverter<(Address Address, AccessList.StorageKeysEnumerable StoragesKeys)>(options, out JsonTypeInfo<(Address Address, AccessList.StorageKeysEnumerable StoragesKeys)> jsonTypeInfo))
        {
            // ObjectCreator returns default, a tuple whose Address is null and whose enumerable is
            // its default value. With no parameterized creator, deserialization starts from that
            // value and fills members one at a time. The property initializer ignores its argument
            // and uses the captured options, so member metadata is built lazily against the same
            // settings. The constructor factory only serves attribute lookup for a parameterless
            // constructor. The empty polymorphism options add no derived-type discriminators.
            JsonObjectInfoValues<(Address Address, AccessList.StorageKeysEnumerable StoragesKeys)> objectInfo = new()
            {
                ObjectCreator = static () => default,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ValueTupleAddressStorageKeysEnumerablePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof((Address Address, AccessList.StorageKeysEnumerable StoragesKeys)).GetConstructor(InstanceMemberBindingFlags, binder: null, Type.EmptyTypes, modifiers: null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null
            };

            // Turns the description into JsonTypeInfo bound to these options, without building
            // member metadata yet.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // NumberHandling is a nullable setting, so default clears it. This tuple then follows
            // whatever number handling the options specify instead of overriding it.
            jsonTypeInfo.NumberHandling = default;
        }

        // Assigned after both branches, so metadata wrapping a runtime custom converter is also
        // attributed to this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
