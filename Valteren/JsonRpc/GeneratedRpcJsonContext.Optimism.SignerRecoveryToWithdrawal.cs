/*
 * Builds System.Text.Json source-generated serialization metadata for the signer recovery type,
 * the transaction frame signature array, the transaction type enum, withdrawals and withdrawal
 * arrays. Each public property resolves its contract once through Options.GetTypeInfo and keeps it
 * in a backing field. Each Create_ method first defers to any converter registered at runtime in
 * the options and only otherwise builds the metadata. The metadata is built from value bags whose
 * getters, setters and reflection lookups are static lambdas. Property and constructor-parameter
 * initializers return arrays whose order fixes the member order used when writing and the
 * parameter positions used when reading.
 */
namespace Valteren.JsonRpc;

#nullable disable annotations // Disable nullability annotations for all the code below, as it is auto-generated
internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
{
    /// <summary>
    /// Returns the two property descriptors for SignerRecovery, Message in slot 0 and Signer in
    /// slot 1. The slot order is the order the members are written in JSON. The options are passed
    /// into each CreatePropertyInfo call, so converters and naming policy come from the caller's
    /// options, not from this class.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SignerRecoveryPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        // Message's setter does not assign the property directly. It passes the cast object and
        // the value to __set_SignerRecovery_Message, so any change to how Message is written must
        // keep that helper in step.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.ValueHash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.TxFrameSignature.SignerRecovery),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Core.TxFrameSignature.SignerRecovery)obj).Message,
            Setter = static (obj, value) =>
            {
                __set_SignerRecovery_Message((global::Valteren.Core.TxFrameSignature.SignerRecovery)obj, value);
            }
            ,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Message",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrameSignature.SignerRecovery).GetProperty("Message", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.ValueHash256), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        // Message gets no IsGetNullable or IsSetNullable override, unlike Signer below, so it
        // keeps the library's default nullability handling for its type.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.ValueHash256>(options, info0);

        // Signer's setter goes through __set_SignerRecovery_Signer rather than a direct property
        // assignment.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.TxFrameSignature.SignerRecovery),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Core.TxFrameSignature.SignerRecovery)obj).Signer,
            Setter = static (obj, value) =>
            {
                __set_SignerRecovery_Signer((global::Valteren.Core.TxFrameSignature.SignerRecovery)obj, value);
            }
            ,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Signer",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrameSignature.SignerRecovery).GetProperty("Signer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Address), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        // CreatePropertyInfo turns the value bag into a live JsonPropertyInfo bound to these
        // options. The bag itself is not kept after this call.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info1);
        // Marking Signer as non-nullable on both get and set means that, when the options respect
        // nullable annotations, writing a null Address or reading a JSON null into it throws
        // instead of passing silently.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Describes the constructor parameters that deserialization binds by name to JSON properties:
    /// Message at position 0 and Signer at position 1. Position must equal the parameter's index in
    /// the real constructor. Neither has a default, so a missing property leaves the parameter at
    /// its type's default value unless the options require constructor parameters.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SignerRecoveryCtorParamInit()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // The name matches the property name Message, which is how the library pairs this
                // parameter with the Message property descriptor when reading.
                Name = "Message",
                ParameterType = typeof(global::Valteren.Core.Crypto.ValueHash256),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Signer",
                ParameterType = typeof(global::Valteren.Core.Address),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxFrameSignature[]> TxFrameSignatureArray
    {
        // The first read resolves through the options and stores the typed result in the field.
        // Later reads return the stored instance without another lookup or cast.
        get => _TxFrameSignatureArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxFrameSignature[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.TxFrameSignature[]));
    }

    /// <summary>
    /// Builds the contract for TxFrameSignature arrays, or takes the one produced by a runtime
    /// converter if the options register one for this array type.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxFrameSignature[]> Create_TxFrameSignatureArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        // TryGetTypeInfoForRuntimeCustomConverter returns true when the options carry a converter
        // for the type. In that case the whole generated branch is skipped and only the resolver
        // is stamped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.TxFrameSignature[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxFrameSignature[]> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.TxFrameSignature[]> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.TxFrameSignature[]>()
            {
                // With no ObjectCreator and no SerializeHandler, the library's built-in array
                // converter creates the array and writes it element by element using the element
                // type's own contract.
                ObjectCreator = null,
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };
            // CreateArrayInfo is generic over the element type TxFrameSignature, not the array
            // type, so element metadata is fetched from the same options when the array is used.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.TxFrameSignature>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }
        // Set on both branches so the returned contract, whether generated or converter-backed,
        // reports this context as the resolver that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Gives TxType a value contract backed by the library's enum converter. That converter writes
    /// the enum as its underlying number unless a converter registered in the options, such as a
    /// string enum converter, takes over through the check below.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxType> Create_TxType(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.TxType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxType> jsonTypeInfo))
        {
            // GetEnumConverter receives the options so that options-level number handling applies
            // to how the enum value is read and written.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Core.TxType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Valteren.Core.TxType>(options));
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxType> TxType
    {
        // Caches the TxType contract after the first lookup. Every later read returns the same
        // instance.
        get => _TxType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxType>)Options.GetTypeInfo(typeof(global::Valteren.Core.TxType));
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Withdrawal> Withdrawal
    {
        // Caches the Withdrawal contract after the first lookup, so the property can be read often
        // without repeated resolution.
        get => _Withdrawal ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Withdrawal>)Options.GetTypeInfo(typeof(global::Valteren.Core.Withdrawal));
    }

    /// <summary>
    /// Builds the object contract for Withdrawal, which is created with its parameterless
    /// constructor and then filled through property setters.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Withdrawal> Create_Withdrawal(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Withdrawal>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Withdrawal> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.Withdrawal> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.Withdrawal>()
            {
                // Deserialization calls the parameterless constructor and then assigns each read
                // property in turn. A property missing from the JSON keeps whatever value that
                // constructor leaves.
                ObjectCreator = () => new global::Valteren.Core.Withdrawal(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => WithdrawalPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Core.Withdrawal).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };
            // CreateObjectInfo binds the creator and the deferred property initializer to these
            // options.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.Withdrawal>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns five descriptors in the order Index, ValidatorIndex, Address, AmountInGwei,
    /// AmountInWei. That is the write order for the four members that are serialized. For example,
    /// under a camel-case naming policy, Index 1, ValidatorIndex 2 and AmountInGwei 5 write as
    /// index 1, validatorIndex 2, address, then amount 5.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] WithdrawalPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Sized for exactly five entries. Adding or removing a member means changing this size and
        // the slot indexes below together.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

        // Index is a ulong with no per-property number handling, so its JSON form follows the
        // options and any ulong converter they register.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Withdrawal),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Core.Withdrawal)obj).Index,
            Setter = static (obj, value) =>
            {
                ((global::Valteren.Core.Withdrawal)obj).Index = value;
            }
            ,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Index",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Withdrawal).GetProperty("Index", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(ulong), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

        // ValidatorIndex follows the same ulong handling as Index and is set directly on the
        // object.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Withdrawal),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Core.Withdrawal)obj).ValidatorIndex,
            Setter = static (obj, value) =>
            {
                ((global::Valteren.Core.Withdrawal)obj).ValidatorIndex = value;
            }
            ,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "ValidatorIndex",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Withdrawal).GetProperty("ValidatorIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(ulong), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);

        // Address is the only reference-typed member here, so it is the one that gets explicit
        // nullability flags after creation.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Withdrawal),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Core.Withdrawal)obj).Address,
            Setter = static (obj, value) =>
            {
                ((global::Valteren.Core.Withdrawal)obj).Address = value;
            }
            ,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Address",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Withdrawal).GetProperty("Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Address), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info2);
        // With nullable annotations respected by the options, null in either direction for Address
        // fails rather than being written or stored.
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        // AmountInGwei carries an explicit JSON name, so it reads and writes as amount. An
        // explicit name is not altered by any naming policy in the options.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Withdrawal),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Core.Withdrawal)obj).AmountInGwei,
            Setter = static (obj, value) =>
            {
                ((global::Valteren.Core.Withdrawal)obj).AmountInGwei = value;
            }
            ,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "AmountInGwei",
            JsonPropertyName = "amount",
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Withdrawal).GetProperty("AmountInGwei", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(ulong), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info3);

        // AmountInWei is described but ignored always. With no getter or setter it is never
        // written, and any matching JSON property is not assigned to it.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Withdrawal),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "AmountInWei",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Withdrawal).GetProperty("AmountInWei", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Int256.UInt256), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        // The ignored member still gets a slot so the contract accounts for every member. It adds
        // nothing to the JSON output.
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info4);

        return properties;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Withdrawal[]> WithdrawalArray
    {
        // Caches the Withdrawal array contract on first read. Its elements use the Withdrawal
        // contract resolved from the same options.
        get => _WithdrawalArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Withdrawal[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.Withdrawal[]));
    }
}
