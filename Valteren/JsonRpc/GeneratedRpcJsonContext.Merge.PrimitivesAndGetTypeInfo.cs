/*
 * Supplies System.Text.Json type metadata for the JSON-RPC layer: it maps each supported CLR type
 * to a JsonTypeInfo built around a converter. When the options need metadata for a type, they call
 * the explicit IJsonTypeInfoResolver.GetTypeInfo. That method compares the requested type against
 * a fixed list and runs the matching Create_ method. Each Create_ method shown first lets a
 * converter registered in options.Converters take over, otherwise falls back to a built-in
 * converter, and then records this context as the originating resolver. The typed properties such
 * as Int32 and String resolve through Options.GetTypeInfo once and keep the result, and every
 * instance starts from the settings in s_defaultOptions unless a caller supplies its own options.
 */
using System;

namespace Valteren.JsonRpc
{
    // Metadata mode means only JsonTypeInfo descriptions are provided, so reading and writing
    // always run through converters. The naming, case and null settings here match
    // s_defaultOptions. The JsonSerializable roots are fewer than the types GetTypeInfo dispatches
    // on (Block, Transaction and UInt256 are not roots), because types reachable from a root also
    // get entries.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Consensus.Producers.PayloadAttributes))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV2Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV4Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV5Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV6Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.NewPayloadWithWitnessV1Result))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV1))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV2))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Data.TransitionConfigurationV1))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Merge.Plugin.Handlers.InclusionListBytes))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[][]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.BitArray))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<byte[]>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<string>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Core.Crypto.Hash256>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobAndProofV1>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobAndProofV2>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobCellsAndProofs>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<string>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(object))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Builds the metadata for ReadOnlyMemory<byte>, using the library's built-in
        // ReadOnlyMemoryByteConverter unless a converter in options.Converters claims the type
        // first.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ReadOnlyMemory<byte>> Create_ReadOnlyMemoryByte(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A user converter wins over the built-in one. For example, if options.Converters
            // holds a converter that reports CanConvert(typeof(ReadOnlyMemory<byte>)) as true, the
            // out value already wraps it and the fallback below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.ReadOnlyMemory<byte>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ReadOnlyMemory<byte>> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.ReadOnlyMemory<byte>>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ReadOnlyMemoryByteConverter);
            }
            // Set on both paths, so the options can tell that this context produced the info,
            // whichever converter ended up inside it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Resolves lazily through the options rather than calling Create_Int32 directly, so the
        // options' own cache is used. The first read stores the result in the backing field, and
        // later reads on the same context return that stored instance.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Int32
        {
            get => _Int32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>)Options.GetTypeInfo(typeof(int));
        }

        // Same pattern as Create_ReadOnlyMemoryByte: a matching custom converter first, otherwise
        // the library's Int32Converter.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Typed accessor for object metadata, cached after the first lookup in the same way as
        // Int32.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> Object
        {
            get => _Object ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object>)Options.GetTypeInfo(typeof(object));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> Create_Object(global::System.Text.Json.JsonSerializerOptions options)
        {
            // For object, any registered converter whose CanConvert accepts typeof(object) takes
            // over every value declared as object, so the order of options.Converters matters
            // here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<object>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> jsonTypeInfo))
            {
                // With the built-in ObjectConverter, a JSON value read into an object-typed slot
                // comes back as a JsonElement rather than a specific CLR type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<object>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ObjectConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Typed accessor for string metadata; the first read resolves through Options and stores
        // the result for later reads.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> String
        {
            get => _String ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>)Options.GetTypeInfo(typeof(string));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Typed accessor for ulong metadata, resolved once per context and then reused.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong> UInt64
        {
            get => _UInt64 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong>)Options.GetTypeInfo(typeof(ulong));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong> Create_UInt64(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter registered for ulong replaces the built-in UInt64Converter for every
            // ulong member handled through this info.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ulong>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<ulong>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.UInt64Converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Kept separate from UInt64 because Nullable<ulong> is a distinct type and gets its own
        // metadata entry and cache slot.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<ulong>> NullableUInt64
        {
            get => _NullableUInt64 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<ulong>>)Options.GetTypeInfo(typeof(global::System.Nullable<ulong>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<ulong>> Create_NullableUInt64(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The custom-converter check runs against ulong? itself. A converter registered only
            // for ulong does not match here unless its CanConvert also accepts the nullable type.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<ulong>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<ulong>> jsonTypeInfo))
            {
                // Without a custom converter, the options build a Nullable<ulong> converter: a
                // JSON null becomes a null value, and other tokens are read as ulong.
                global::System.Text.Json.Serialization.JsonConverter<ulong?> nullableConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<ulong>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<ulong>>(options, nullableConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Base-class hook that supplies the settings a context uses when it was built without
        // explicit options; here it is the shared s_defaultOptions instance.
        protected override global::System.Text.Json.JsonSerializerOptions GeneratedSerializerOptions { get; } = s_defaultOptions;
        // Passing null leaves options unset, so the base class builds options from
        // GeneratedSerializerOptions when they are first needed.
        public GeneratedRpcJsonContext() : base(null) {}
        // Binds the caller's options to this context. Metadata created afterwards follows those
        // options' converters and settings, not s_defaultOptions.
        public GeneratedRpcJsonContext(global::System.Text.Json.JsonSerializerOptions options) : base(options) { }

        // Returns true with a ready JsonTypeInfo when some registered converter handles
        // TJsonMetadataType. It returns false with a null out value when none does, which tells
        // the calling Create_ method to use its built-in converter.
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            // The search only looks at options.Converters. Converters attached by attributes on
            // the type are not considered here.
            global::System.Text.Json.Serialization.JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            // The out parameter must be assigned even on failure; callers only read it after a
            // true result or after replacing it.
            jsonTypeInfo = null;
            return false;
        }

        // Scans options.Converters in list order and returns the first match, expanded to a
        // concrete converter, or null when the list is empty or nothing matches. For example, with
        // two converters that both accept ulong, only the one at the lower index is used.
        private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            for (int i = 0; i < options.Converters.Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter? actualConverter = options.Converters[i];
                // Null entries in the list are skipped rather than dereferenced.
                if (actualConverter != null && actualConverter.CanConvert(type))
                {
                    // CanConvert was just checked on this converter, so the check inside
                    // ExpandConverter is turned off to avoid calling it twice.
                    return ExpandConverter(type, actualConverter, options, validateCanConvert: false);
                }
            }

            return null;
        }

        // Turns a converter into one usable for a single type. A plain converter is returned
        // unchanged. A factory is asked for the converter for this exact type, so the returned
        // value is never a factory.
        private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(global::System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validateCanConvert = true)
        {
            // Only reached with validateCanConvert true; it stops a converter from being applied
            // to a type it does not declare support for.
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new global::System.InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            // Factories such as ones handling whole families of generic types cannot read or write
            // values themselves, so they must produce a concrete converter first.
            if (converter is global::System.Text.Json.Serialization.JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);
                // A factory returning null or another factory would leave nothing able to process
                // values, so both are rejected with an exception naming the factory type.
                if (converter is null || converter is global::System.Text.Json.Serialization.JsonConverterFactory)
                {
                    throw new global::System.InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        // Unlike the typed properties, unsupported types produce null here instead of an
        // exception. TryGetTypeInfo goes through the options' cache, so the same info instance
        // comes back on repeated calls.
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type)
        {
            // The bool result is ignored, because typeInfo is already null when the lookup fails.
            Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? typeInfo);
            return typeInfo;
        }

        // Entry point used by the options' resolver chain. It matches only exact types: a derived
        // class, another generic instantiation or an array of an unlisted element type falls
        // through to null. The options then receive nothing from this resolver and can move on to
        // any other resolver in their chain.
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            // Tuples, scalars, core types, merge-plugin data types, collections and the System
            // types each map to one Create_ method. Adding support for a new type needs both a
            // line here and a matching Create_ method.
            if (type == typeof(global::System.ValueTuple<global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>)) return Create_ValueTupleAddressStorageKeysEnumerable(options);
            if (type == typeof(global::System.ValueTuple<int, int>)) return Create_ValueTupleInt32Int32(options);
            if (type == typeof(global::System.ValueTuple<ulong, bool>)) return Create_ValueTupleUInt64Boolean(options);
            if (type == typeof(global::System.ValueTuple<ulong, ulong>)) return Create_ValueTupleUInt64UInt64(options);
            // Nullable value types are separate Type objects, so (ulong, ulong)? needs its own
            // line and factory distinct from (ulong, ulong) above.
            if (type == typeof(global::System.ValueTuple<ulong, ulong>?)) return Create_NullableValueTupleUInt64UInt64(options);
            if (type == typeof(bool)) return Create_Boolean(options);
            if (type == typeof(bool?)) return Create_NullableBoolean(options);
            if (type == typeof(byte)) return Create_Byte(options);
            if (type == typeof(byte[])) return Create_ByteArray(options);
            if (type == typeof(byte[][])) return Create_ByteArrayArray(options);
            if (type == typeof(global::Valteren.Consensus.Producers.PayloadAttributes)) return Create_PayloadAttributes(options);
            if (type == typeof(global::Valteren.Consensus.Stateless.Witness)) return Create_Witness(options);
            if (type == typeof(global::Valteren.Core.Address)) return Create_Address(options);
            if (type == typeof(global::Valteren.Core.AuthorizationTuple)) return Create_AuthorizationTuple(options);
            if (type == typeof(global::Valteren.Core.AuthorizationTuple[])) return Create_AuthorizationTupleArray(options);
            if (type == typeof(global::Valteren.Core.Block)) return Create_Block(options);
            if (type == typeof(global::Valteren.Core.BlockBody)) return Create_BlockBody(options);
            if (type == typeof(global::Valteren.Core.BlockHeader)) return Create_BlockHeader(options);
            if (type == typeof(global::Valteren.Core.BlockHeader[])) return Create_BlockHeaderArray(options);
            if (type == typeof(global::Valteren.Core.Bloom)) return Create_Bloom(options);
            if (type == typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>)) return Create_ArrayPoolListByte(options);
            if (type == typeof(global::Valteren.Core.Collections.IOwnedReadOnlyList<byte[]>)) return Create_IOwnedReadOnlyListByteArray(options);
            if (type == typeof(global::Valteren.Core.Crypto.Hash256)) return Create_Hash256(options);
            if (type == typeof(global::Valteren.Core.Crypto.Hash256[])) return Create_Hash256Array(options);
            if (type == typeof(global::Valteren.Core.Crypto.Signature)) return Create_Signature(options);
            if (type == typeof(global::Valteren.Core.Crypto.ValueHash256)) return Create_ValueHash256(options);
            if (type == typeof(global::Valteren.Core.Eip2930.AccessList)) return Create_AccessList(options);
            if (type == typeof(global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)) return Create_StorageKeysEnumerable(options);
            if (type == typeof(global::Valteren.Core.FrameFlags)) return Create_FrameFlags(options);
            if (type == typeof(global::Valteren.Core.FrameMode)) return Create_FrameMode(options);
            if (type == typeof(global::Valteren.Core.Transaction)) return Create_Transaction(options);
            if (type == typeof(global::Valteren.Core.Transaction[])) return Create_TransactionArray(options);
            if (type == typeof(global::Valteren.Core.TxFrame)) return Create_TxFrame(options);
            if (type == typeof(global::Valteren.Core.TxFrame[])) return Create_TxFrameArray(options);
            if (type == typeof(global::Valteren.Core.TxFrameSignature)) return Create_TxFrameSignature(options);
            if (type == typeof(global::Valteren.Core.TxFrameSignature.SignerRecovery)) return Create_SignerRecovery(options);
            if (type == typeof(global::Valteren.Core.TxFrameSignature[])) return Create_TxFrameSignatureArray(options);
            if (type == typeof(global::Valteren.Core.TxType)) return Create_TxType(options);
            if (type == typeof(global::Valteren.Core.Withdrawal)) return Create_Withdrawal(options);
            if (type == typeof(global::Valteren.Core.Withdrawal[])) return Create_WithdrawalArray(options);
            if (type == typeof(global::Valteren.Int256.UInt256)) return Create_UInt256(options);
            if (type == typeof(global::Valteren.Int256.UInt256?)) return Create_NullableUInt256(options);
            if (type == typeof(global::Valteren.Int256.UInt256[])) return Create_UInt256Array(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.BlobAndProofV1)) return Create_BlobAndProofV1(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.BlobAndProofV2)) return Create_BlobAndProofV2(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.BlobCellsAndProofs)) return Create_BlobCellsAndProofs(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV1)) return Create_BlobsBundleV1(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.BlobsBundleV2)) return Create_BlobsBundleV2(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1)) return Create_ClientVersionV1(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.ClientVersionV1[])) return Create_ClientVersionV1Array(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload)) return Create_ExecutionPayload(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result)) return Create_ExecutionPayloadBodyV1Result(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result)) return Create_ExecutionPayloadBodyV2Result(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3)) return Create_ExecutionPayloadV3(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4)) return Create_ExecutionPayloadV4(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceStateV1)) return Create_ForkchoiceStateV1(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result)) return Create_ForkchoiceUpdatedV1Result(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV2Result)) return Create_ForkchoiceUpdatedV2Result(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result)) return Create_GetPayloadV2Result(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV3Result)) return Create_GetPayloadV3Result(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV4Result)) return Create_GetPayloadV4Result(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV5Result)) return Create_GetPayloadV5Result(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV6Result)) return Create_GetPayloadV6Result(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.NewPayloadWithWitnessV1Result)) return Create_NewPayloadWithWitnessV1Result(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV1)) return Create_PayloadStatusV1(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV2)) return Create_PayloadStatusV2(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Data.TransitionConfigurationV1)) return Create_TransitionConfigurationV1(options);
            if (type == typeof(global::Valteren.Merge.Plugin.Handlers.InclusionListBytes)) return Create_InclusionListBytes(options);
            if (type == typeof(global::System.Collections.BitArray)) return Create_BitArray(options);
            if (type == typeof(global::System.Collections.Generic.IEnumerable<byte[]>)) return Create_IEnumerableByteArray(options);
            if (type == typeof(global::System.Collections.Generic.IEnumerable<string>)) return Create_IEnumerableString(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Core.Crypto.Hash256>)) return Create_IReadOnlyListHash256(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobAndProofV1>)) return Create_IReadOnlyListBlobAndProofV1(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobAndProofV2>)) return Create_IReadOnlyListBlobAndProofV2(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.BlobCellsAndProofs>)) return Create_IReadOnlyListBlobCellsAndProofs(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV1Result>)) return Create_IReadOnlyListExecutionPayloadBodyV1Result(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Merge.Plugin.Data.ExecutionPayloadBodyV2Result>)) return Create_IReadOnlyListExecutionPayloadBodyV2Result(options);
            if (type == typeof(global::System.Collections.Generic.IReadOnlyList<string>)) return Create_IReadOnlyListString(options);
            if (type == typeof(global::System.DateTime)) return Create_DateTime(options);
            if (type == typeof(global::System.Memory<byte>)) return Create_MemoryByte(options);
            if (type == typeof(global::System.ReadOnlyMemory<byte>)) return Create_ReadOnlyMemoryByte(options);
            if (type == typeof(int)) return Create_Int32(options);
            // Only properties or values declared exactly as object reach this line. An instance
            // whose runtime type is a subclass still compares unequal to typeof(object).
            if (type == typeof(object)) return Create_Object(options);
            if (type == typeof(string)) return Create_String(options);
            if (type == typeof(ulong)) return Create_UInt64(options);
            // As with the tuple above, ulong? is checked separately from ulong on the previous
            // line and is served by Create_NullableUInt64.
            if (type == typeof(ulong?)) return Create_NullableUInt64(options);
            // Returning null rather than throwing lets the caller decide: Options.GetTypeInfo
            // throws for an unsupported type, while the GetTypeInfo override above returns null.
            return null;
        }

        // Shared default settings. Property names are written in camelCase (BlockHash becomes
        // "blockHash"), names match case-insensitively on read (so "BLOCKHASH" binds too), null
        // members are left out when writing, and public fields are included alongside properties.
        // The static Default instance is built on a copy of these options, so the shared instance
        // itself is never bound to that context.
        private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new()
        {
            DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            IncludeFields = true,
            PropertyNameCaseInsensitive = true,
            PropertyNamingPolicy = global::System.Text.Json.JsonNamingPolicy.CamelCase,
        };

        /// <summary>
        /// The default <see cref="global::System.Text.Json.JsonSerializerContext" /> associated with a default <see cref="global::System.Text.Json.JsonSerializerOptions" /> instance.
        /// </summary>
        public static GeneratedRpcJsonContext Default { get; } = new GeneratedRpcJsonContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));
    }
}
