/*
 * Describes to System.Text.Json how to read and write TxFrameSignature and its nested
 * SignerRecovery type without reflection-based discovery. TxFrameSignaturePropInit lists six
 * properties, each read through a static getter. Recovered is the only one with a setter.
 * TxFrameSignatureCtorParamInit lists the four constructor arguments (scheme, signer, msg,
 * signature) through which a new instance is built on reading. The SignerRecovery accessor caches
 * the metadata that Options resolves for the nested type, so Recovered can be serialized with it.
 */
#nullable disable

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Each descriptor is bound to the options passed in, so the returned array belongs to that
    /// options instance and should not be shared with another.
    /// </summary>
    private static JsonPropertyInfo[] TxFrameSignaturePropInit(JsonSerializerOptions options)
    {
        // The size must equal the number of blocks below. A seventh block would throw
        // IndexOutOfRangeException, and a dropped block would leave a null slot in the array.
        var properties = new JsonPropertyInfo[6];

        // With Setter null, Scheme cannot be assigned after construction; on reading it gets its
        // value only through the constructor parameter "scheme". Because JsonPropertyName is null,
        // the JSON name is "Scheme" after any naming policy in the options is applied.
        JsonPropertyInfoValues<byte> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Core.TxFrameSignature),
            Converter = null,
            Getter = static obj => ((Valteren.Core.TxFrameSignature)obj).Scheme,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Scheme",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Core.TxFrameSignature).GetProperty("Scheme", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(byte), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot order follows the order of declaration here. Index 0 must stay paired with info0.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Converter null leaves the choice of converter for Address to the options and the
        // context's other metadata.
        JsonPropertyInfoValues<Valteren.Core.Address> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Core.TxFrameSignature),
            Converter = null,
            Getter = static obj => ((Valteren.Core.TxFrameSignature)obj).Signer,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Signer",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Core.TxFrameSignature).GetProperty("Signer", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // Msg and Signature share the ReadOnlyMemory<byte> type. On reading, each is filled only
        // by its same-named constructor parameter, because neither has a setter.
        JsonPropertyInfoValues<ReadOnlyMemory<byte>> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Core.TxFrameSignature),
            Converter = null,
            Getter = static obj => ((Valteren.Core.TxFrameSignature)obj).Msg,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Msg",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Core.TxFrameSignature).GetProperty("Msg", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(System.ReadOnlyMemory<byte>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        JsonPropertyInfoValues<ReadOnlyMemory<byte>> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Core.TxFrameSignature),
            Converter = null,
            Getter = static obj => ((Valteren.Core.TxFrameSignature)obj).Signature,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Signature",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Core.TxFrameSignature).GetProperty("Signature", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(System.ReadOnlyMemory<byte>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        // SignsCanonicalHash has neither a setter nor a matching constructor parameter. It is
        // therefore written when serializing, but a JSON value for it is ignored when
        // deserializing, and the getter decides its value.
        JsonPropertyInfoValues<bool> info4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Core.TxFrameSignature),
            Converter = null,
            Getter = static obj => ((Valteren.Core.TxFrameSignature)obj).SignsCanonicalHash,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SignsCanonicalHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Core.TxFrameSignature).GetProperty("SignsCanonicalHash", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

        // Recovered is the only settable property and is not a constructor argument. When
        // deserializing, it is assigned after the constructor has run, using the SignerRecovery
        // metadata.
        JsonPropertyInfoValues<Valteren.Core.TxFrameSignature.SignerRecovery> info5 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Valteren.Core.TxFrameSignature),
            Converter = null,
            Getter = static obj => ((Valteren.Core.TxFrameSignature)obj).Recovered,
            Setter = static (obj, value) => ((Valteren.Core.TxFrameSignature)obj).Recovered = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Recovered",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(Valteren.Core.TxFrameSignature).GetProperty("Recovered", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Valteren.Core.TxFrameSignature.SignerRecovery), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

        return properties;
    }

    /// <summary>
    /// On reading, the deserializer collects these four values and calls the constructor with them.
    /// Position must match the constructor's real parameter order: swapping msg (2) and signature
    /// (3) here would pass each buffer into the other's slot.
    /// </summary>
    private static JsonParameterInfoValues[] TxFrameSignatureCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Each Name is matched against a property name case-insensitively, so "scheme"
                // binds to Scheme. HasDefaultValue false means the constructor declares no default
                // value for this parameter.
                Name = "scheme",
                ParameterType = typeof(byte),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "signer",
                ParameterType = typeof(Valteren.Core.Address),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "msg",
                ParameterType = typeof(System.ReadOnlyMemory<byte>),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "signature",
                ParameterType = typeof(System.ReadOnlyMemory<byte>),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

    /// <summary>
    /// The first call resolves the metadata through Options.GetTypeInfo and stores it in
    /// _SignerRecovery. Later calls return the stored instance without resolving it again.
    /// </summary>
    public JsonTypeInfo<Valteren.Core.TxFrameSignature.SignerRecovery> SignerRecovery
    {
        get => _SignerRecovery ??= (JsonTypeInfo<Valteren.Core.TxFrameSignature.SignerRecovery>)Options.GetTypeInfo(typeof(Valteren.Core.TxFrameSignature.SignerRecovery));
    }
}
