/*
 * Supplies JSON contract metadata for Optimism RPC and chain-spec types, and registers itself with
 * the shared EthereumJsonSerializer when the module loads. Each public property returns a
 * JsonTypeInfo<T>, fetching it once through Options.GetTypeInfo and keeping it in the matching
 * private field. The Create_ methods build that metadata for a given options object. They first
 * let TryGetTypeInfoForRuntimeCustomConverter supply an info, and describe the type themselves
 * only when it returns false. They then stamp this context as the originating resolver. The
 * UnsafeAccessor declarations bind by name to property setters on CLChainSpecEngineParameters and
 * OptimismSystemConfig, so values can be assigned without reflection even where a setter is not
 * public.
 */
#nullable enable
namespace Valteren.Optimism
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.DepositTransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.OptimismReceiptForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.ReceiptsForRpc<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(OptimismChainSpecEngineParameters))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.CL.CLChainSpecEngineParameters))]
    internal partial class OptimismJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Each field is a lazily filled cache for one exposed type. It stays null until its
        /// property is first read, then holds the info returned by Options.GetTypeInfo. Nothing
        /// resets these fields, so the first info fetched stays for the life of the context, even
        /// if a later lookup would return something else.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ValueTuple<ulong, bool>>? _ValueTupleUInt64Boolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>? _Boolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?>? _NullableBoolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte>? _Byte;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]>? _ByteArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Address>? _Address;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Bloom>? _Bloom;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256>? _Hash256;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.Hash256[]>? _Hash256Array;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256>? _ValueHash256;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxType>? _TxType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxType?>? _NullableTxType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256>? _UInt256;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256?>? _NullableUInt256;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>>? _JsonRpcResponseHash256;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.FrameReceiptForRpc>? _FrameReceiptForRpc;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.FrameReceiptForRpc[]>? _FrameReceiptForRpcArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.LogEntryForRpc>? _LogEntryForRpc;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.ReceiptsForRpc<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc>>? _ReceiptsForRpcOptimismReceiptForRpc;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Error>? _Error;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.CL.CLChainSpecEngineParameters>? _CLChainSpecEngineParameters;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.CL.OptimismSystemConfig>? _OptimismSystemConfig;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<OptimismChainSpecEngineParameters>? _OptimismChainSpecEngineParameters;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.DepositTransactionForRpc>? _DepositTransactionForRpc;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc>? _OptimismReceiptForRpc;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::Valteren.JsonRpc.Data.LogEntryForRpc>>? _IReadOnlyListLogEntryForRpc;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>? _Int32;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long>? _Int64;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long?>? _NullableInt64;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object>? _Object;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>? _String;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string[]>? _StringArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong>? _UInt64;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ulong?>? _NullableUInt64;

        /// <summary>
        /// Covers both public and non-public instance members, so the field lookups in the
        /// attribute providers below find Item1 and Item2 whatever their access. Static members are
        /// left out.
        /// </summary>
        private const global::System.Reflection.BindingFlags InstanceMemberBindingFlags =
            global::System.Reflection.BindingFlags.Instance |
            global::System.Reflection.BindingFlags.Public |
            global::System.Reflection.BindingFlags.NonPublic;

        /// <summary>
        /// The runtime runs this module initializer once, before other code in this module runs, so
        /// the resolver is already registered by the time any serialization through
        /// EthereumJsonSerializer could need these types.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            // Passes the shared Default instance to EthereumJsonSerializer.AddTypeInfoResolver,
            // tagged with Plugin priority. How that priority orders it against other registered
            // resolvers is decided inside that serializer.
            global::Valteren.Serialization.Json.EthereumJsonSerializer.AddTypeInfoResolver(Default, global::Valteren.Serialization.Json.JsonTypeInfoResolverPriority.Plugin);
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#pragma warning disable CA1216
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
#pragma warning restore CA1216
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ValueTuple<ulong, bool>> ValueTupleUInt64Boolean
        {
            // The ??= makes the first read fetch the info and every later read return the cached
            // field. Options.GetTypeInfo returns the non-generic JsonTypeInfo, hence the cast to
            // the generic form. Two threads reading at once may both fetch, and the field keeps
            // whichever assignment lands last.
            get => _ValueTupleUInt64Boolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ValueTuple<ulong, bool>>)Options.GetTypeInfo(typeof(global::System.ValueTuple<ulong, bool>));
        }

        /// <summary>
        /// Builds the contract for (ulong, bool) as an object with two members. It uses the options
        /// passed in, not this context's Options property, so the resulting info is bound to the
        /// options object that asked for it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ValueTuple<ulong, bool>> Create_ValueTupleUInt64Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the call returns true, jsonTypeInfo already holds an info, and the object
            // description below is skipped. The originating resolver is still set on it
            // afterwards.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.ValueTuple<ulong, bool>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ValueTuple<ulong, bool>> jsonTypeInfo))
            {
                // ObjectCreator yields the default tuple (0, false), which deserialization then
                // fills field by field. PropertyMetadataInitializer defers building the member
                // list to ValueTupleUInt64BooleanPropInit until the library asks for it. With no
                // parameterized creator, JSON values are never passed to a constructor. With
                // SerializeHandler null, writing goes through the member metadata rather than a
                // dedicated writer.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::System.ValueTuple<ulong, bool>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::System.ValueTuple<ulong, bool>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ValueTupleUInt64BooleanPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::System.ValueTuple<ulong, bool>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateObjectInfo combines the options and the description into the typed info.
                // The member initializer closes over the same options, so the members are created
                // against the same options as the type that owns them.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::System.ValueTuple<ulong, bool>>(options, objectInfo);
                // Null sets no type-level number handling override, so the members fall back to
                // whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Recording this context as the originating resolver applies to every returned info,
            // including one supplied by a runtime custom converter. It is set just before the
            // return so that both branches share it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the tuple's two public fields in declaration order, Item1 then Item2. With
        /// default naming and no converter changing their form, the tuple (5, true) would be
        /// written as {"Item1":5,"Item2":true}. Reading that JSON starts from (0, false) and sets
        /// each field it finds.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ValueTupleUInt64BooleanPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Sized for exactly the two fields; each slot is filled below by index.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // IsProperty is false because Item1 is a field, not a property. The getter reads from
            // an unboxed copy, which is enough for reading. The setter must use Unsafe.Unbox to
            // get a reference into the boxed tuple, because a plain cast yields only a copy and
            // writing to it could not reach the boxed value. AttributeProviderFactory looks the
            // field up by name with the shared instance binding flags.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong> info0 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::System.ValueTuple<ulong, bool>),
                Converter = null,
                Getter = static obj => ((global::System.ValueTuple<ulong, bool>)obj).Item1,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<global::System.ValueTuple<ulong, bool>>(obj).Item1 = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Item1",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::System.ValueTuple<ulong, bool>).GetField("Item1", InstanceMemberBindingFlags),
            };
            // Follows the same shape as Item1, with bool as the member type. The setter again
            // writes into the boxed tuple in place, so both fields accumulate on the same instance
            // during one deserialization.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info1 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::System.ValueTuple<ulong, bool>),
                Converter = null,
                Getter = static obj => ((global::System.ValueTuple<ulong, bool>)obj).Item2,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<global::System.ValueTuple<ulong, bool>>(obj).Item2 = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Item2",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::System.ValueTuple<ulong, bool>).GetField("Item2", InstanceMemberBindingFlags),
            };

            // Each member info is created against the same options as the owning type, with the
            // generic argument matching the field's type: ulong for Item1 and bool for Item2.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#pragma warning disable CA1216
        [global::System.Runtime.CompilerServices.CompilerGenerated]
#pragma warning restore CA1216
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean
        {
            // Follows the same lazy fetch-and-cache pattern as the other properties, here for
            // bool.
            get => _Boolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool));
        }

        /// <summary>
        /// Describes bool as a single value handled by one converter, not as an object with
        /// members.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
            {
                // Uses the library's built-in Boolean converter, which reads and writes the JSON
                // literals true and false.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#pragma warning disable CA1216
        [global::System.Runtime.CompilerServices.CompilerGenerated]
#pragma warning restore CA1216
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> NullableBoolean
        {
            // Lazy cached lookup for bool?. It is kept apart from Boolean because the nullable
            // type has its own info and its own converter.
            get => _NullableBoolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));
        }

        /// <summary>
        /// Builds the bool? metadata from the non-nullable bool converter, wrapped so that null is
        /// handled around it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> Create_NullableBoolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // GetNullableConverter<bool> takes the bool converter known to these options and
                // wraps it. A JSON null gives a null bool?, and any other token is passed on to
                // the bool converter.
                global::System.Text.Json.Serialization.JsonConverter valueConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<bool>(options);

                // The wrapped converter is installed the same way Create_Boolean installs the
                // built-in one.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool?>(options, valueConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#pragma warning disable CA1216
        [global::System.Runtime.CompilerServices.CompilerGenerated]
#pragma warning restore CA1216
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte> Byte
        {
            // Lazy cached lookup for byte.
            get => _Byte ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte>)Options.GetTypeInfo(typeof(byte));
        }

        /// <summary>
        /// Builds byte metadata around the library's built-in Byte converter, which reads and
        /// writes a byte as a JSON number in the range 0 to 255.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte> Create_Byte(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<byte>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<byte>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ByteConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#pragma warning disable CA1216
        [global::System.Runtime.CompilerServices.CompilerGenerated]
#pragma warning restore CA1216
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> ByteArray
        {
            // Lazy cached lookup for byte[]. By default System.Text.Json treats byte[] as one
            // Base64 string rather than a list of numbers, unless a converter in the options
            // overrides that.
            get => _ByteArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]>)Options.GetTypeInfo(typeof(byte[]));
        }

        /// <summary>
        /// The runtime binds each UnsafeAccessor to the instance method named in Name, on the type
        /// of the first parameter, with the remaining parameters as its arguments. Calling the
        /// accessor invokes that setter directly, so a property with a private or init-only setter
        /// can be assigned without reflection. If no method with that name and signature exists,
        /// the call fails at run time with MissingMethodException.
        /// </summary>
        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_BatcherInboxAddress")]
        private static extern void __set_CLChainSpecEngineParameters_BatcherInboxAddress(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        /// <summary>
        /// Takes ulong?, matching the setter's parameter type. The accessor binds only when the
        /// declared types match exactly, so changing the property to ulong would require changing
        /// this signature too.
        /// </summary>
        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_L2BlockTime")]
        private static extern void __set_CLChainSpecEngineParameters_L2BlockTime(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, ulong? value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_SeqWindowSize")]
        private static extern void __set_CLChainSpecEngineParameters_SeqWindowSize(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, ulong? value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_MaxSequencerDrift")]
        private static extern void __set_CLChainSpecEngineParameters_MaxSequencerDrift(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, ulong? value);

        /// <summary>
        /// Name must be the setter's compiled name, set_ followed by the property name. Renaming
        /// the property without updating Name breaks the binding at the first call.
        /// </summary>
        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_ChannelTimeoutBedrock")]
        private static extern void __set_CLChainSpecEngineParameters_ChannelTimeoutBedrock(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, ulong? value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_SystemConfigOwner")]
        private static extern void __set_CLChainSpecEngineParameters_SystemConfigOwner(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_ProxyAdminOwner")]
        private static extern void __set_CLChainSpecEngineParameters_ProxyAdminOwner(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_Guardian")]
        private static extern void __set_CLChainSpecEngineParameters_Guardian(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_Challenger")]
        private static extern void __set_CLChainSpecEngineParameters_Challenger(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_Proposer")]
        private static extern void __set_CLChainSpecEngineParameters_Proposer(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_UnsafeBlockSigner")]
        private static extern void __set_CLChainSpecEngineParameters_UnsafeBlockSigner(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_BatchSubmitter")]
        private static extern void __set_CLChainSpecEngineParameters_BatchSubmitter(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_AddressManager")]
        private static extern void __set_CLChainSpecEngineParameters_AddressManager(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_L1CrossDomainMessengerProxy")]
        private static extern void __set_CLChainSpecEngineParameters_L1CrossDomainMessengerProxy(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_L1ERC721BridgeProxy")]
        private static extern void __set_CLChainSpecEngineParameters_L1ERC721BridgeProxy(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_L1StandardBridgeProxy")]
        private static extern void __set_CLChainSpecEngineParameters_L1StandardBridgeProxy(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_L2OutputOracleProxy")]
        private static extern void __set_CLChainSpecEngineParameters_L2OutputOracleProxy(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_OptimismMintableERC20FactoryProxy")]
        private static extern void __set_CLChainSpecEngineParameters_OptimismMintableERC20FactoryProxy(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_OptimismPortalProxy")]
        private static extern void __set_CLChainSpecEngineParameters_OptimismPortalProxy(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_SystemConfigProxy")]
        private static extern void __set_CLChainSpecEngineParameters_SystemConfigProxy(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_ProxyAdmin")]
        private static extern void __set_CLChainSpecEngineParameters_ProxyAdmin(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_SuperchainConfig")]
        private static extern void __set_CLChainSpecEngineParameters_SuperchainConfig(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_AnchorStateRegistryProxy")]
        private static extern void __set_CLChainSpecEngineParameters_AnchorStateRegistryProxy(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_DelayedWETHProxy")]
        private static extern void __set_CLChainSpecEngineParameters_DelayedWETHProxy(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_DisputeGameFactoryProxy")]
        private static extern void __set_CLChainSpecEngineParameters_DisputeGameFactoryProxy(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_MIPS")]
        private static extern void __set_CLChainSpecEngineParameters_MIPS(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_PermissionedDisputeGame")]
        private static extern void __set_CLChainSpecEngineParameters_PermissionedDisputeGame(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_PreimageOracle")]
        private static extern void __set_CLChainSpecEngineParameters_PreimageOracle(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Address value);

        /// <summary>
        /// Unlike the Address and ulong? setters around it, this one takes string[], the same type
        /// that the _StringArray cache field describes.
        /// </summary>
        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_Nodes")]
        private static extern void __set_CLChainSpecEngineParameters_Nodes(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, string[] value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_L1BeaconGenesisSlotTime")]
        private static extern void __set_CLChainSpecEngineParameters_L1BeaconGenesisSlotTime(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, ulong? value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_L1ChainId")]
        private static extern void __set_CLChainSpecEngineParameters_L1ChainId(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, ulong? value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_L1GenesisNumber")]
        private static extern void __set_CLChainSpecEngineParameters_L1GenesisNumber(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, ulong? value);

        /// <summary>
        /// L1GenesisHash takes Hash256, the type described by the _Hash256 cache field.
        /// </summary>
        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_L1GenesisHash")]
        private static extern void __set_CLChainSpecEngineParameters_L1GenesisHash(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Core.Crypto.Hash256 value);

        /// <summary>
        /// Assigns a nested OptimismSystemConfig. The setters of that type are bound by the
        /// accessors that follow.
        /// </summary>
        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_GenesisSystemConfig")]
        private static extern void __set_CLChainSpecEngineParameters_GenesisSystemConfig(global::Valteren.Optimism.CL.CLChainSpecEngineParameters obj, global::Valteren.Optimism.CL.OptimismSystemConfig value);

        /// <summary>
        /// From here on, the accessors target OptimismSystemConfig rather than
        /// CLChainSpecEngineParameters. The type of the first parameter is what selects the class
        /// in which the runtime searches for the setter.
        /// </summary>
        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_BatcherAddr")]
        private static extern void __set_OptimismSystemConfig_BatcherAddr(global::Valteren.Optimism.CL.OptimismSystemConfig obj, global::Valteren.Core.Address value);

        /// <summary>
        /// Overhead, Scalar, EIP1559Params and OperatorFeeParams are all set as byte[], while
        /// GasLimit takes a plain ulong.
        /// </summary>
        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_Overhead")]
        private static extern void __set_OptimismSystemConfig_Overhead(global::Valteren.Optimism.CL.OptimismSystemConfig obj, byte[] value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_Scalar")]
        private static extern void __set_OptimismSystemConfig_Scalar(global::Valteren.Optimism.CL.OptimismSystemConfig obj, byte[] value);

        /// <summary>
        /// GasLimit takes a non-nullable ulong, unlike the ulong? setters on
        /// CLChainSpecEngineParameters, so this accessor's parameter must stay ulong for the
        /// binding to succeed.
        /// </summary>
        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_GasLimit")]
        private static extern void __set_OptimismSystemConfig_GasLimit(global::Valteren.Optimism.CL.OptimismSystemConfig obj, ulong value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_EIP1559Params")]
        private static extern void __set_OptimismSystemConfig_EIP1559Params(global::Valteren.Optimism.CL.OptimismSystemConfig obj, byte[] value);

        [System.Runtime.CompilerServices.UnsafeAccessor(System.Runtime.CompilerServices.UnsafeAccessorKind.Method, Name = "set_OperatorFeeParams")]
        private static extern void __set_OptimismSystemConfig_OperatorFeeParams(global::Valteren.Optimism.CL.OptimismSystemConfig obj, byte[] value);
    }
}
