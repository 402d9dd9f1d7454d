/*
 * Describes to System.Text.Json how to serialize Valteren.Core.Crypto.Signature, and gives cached
 * access to ValueHash256 type metadata for this serializer context. SignaturePropInit turns one
 * JsonPropertyInfoValues record per member into a JsonPropertyInfo bound to the caller's options,
 * and returns the eight entries in a fixed array. Each record supplies a static getter lambda, so
 * values are read without reflection, while attribute lookup through reflection is deferred to a
 * factory. The ValueHash256 property resolves its metadata through Options once and stores it in
 * the _ValueHash256 field for later reads.
 */
#pragma warning disable CS8618
#nullable disable annotations

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the property list for Signature against the given options, so converters and
        /// naming come from that options instance. Array index order is the order in which entries
        /// are handed back; each slot is filled right after its record is built.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SignaturePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size is fixed at eight and every slot from 0 to 7 is assigned below, so adding
            // or removing a member means changing this length and the indexes together.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];
            // First Memory entry: it is declared on Signature but read through a
            // MemoryManager<byte> cast, and is the only Signature-declared entry marked virtual.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Memory<byte>>
            {
                // These flags describe the member itself (a public property, virtual or not)
                // rather than controlling the serialized output.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::System.Buffers.MemoryManager<byte>)obj).Memory,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Memory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("Memory", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Memory<byte>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo merges the record with options, so a null Converter here means
            // the converter for Memory<byte> is taken from options when needed.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Memory<byte>>(options, info0);
            // V is the only entry with both getter and setter, so it is the only one of the eight
            // that a read from JSON can assign.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).V,
                Setter = static (obj, value) => ((global::Valteren.Core.Crypto.Signature)obj).V = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "V",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("V", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);
            // ChainId is a nullable ulong, so the getter can return null, which is written as a
            // JSON null unless the options' ignore rules say otherwise.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).ChainId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChainId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("ChainId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info2);
            // RecoveryId is exposed as a single byte and is read-only here, so a value for it in
            // incoming JSON is not applied.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).RecoveryId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RecoveryId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("RecoveryId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte>(options, info3);
            // R and S follow the same pattern: read-only Memory<byte> members declared on
            // Signature, using the default converter for that type from options.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Memory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).R,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "R",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("R", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Memory<byte>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Memory<byte>>(options, info4);
            // S mirrors R exactly except for name and getter; both are output-only.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Memory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).S,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "S",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("S", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Memory<byte>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Memory<byte>>(options, info5);
            // BytesWithRecovery is a byte array read from Signature; like every entry except V it
            // has no setter.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).BytesWithRecovery,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BytesWithRecovery",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("BytesWithRecovery", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info6);
            // Records that this getter's return is not annotated as nullable, which the serializer
            // consults when the options ask it to respect nullable annotations.
            properties[6].IsGetNullable = false;
            // Second Memory entry, declared on MemoryManager<byte> itself and read with the same
            // cast and getter as slot 0, so both slots carry the name Memory.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Memory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::System.Buffers.MemoryManager<byte>),
                Converter = null,
                Getter = static obj => ((global::System.Buffers.MemoryManager<byte>)obj).Memory,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Memory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::System.Buffers.MemoryManager<byte>).GetProperty("Memory", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Memory<byte>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Last slot; after this all eight positions hold a JsonPropertyInfo.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Memory<byte>>(options, info7);
            // The caller receives the array as built, in the index order above.
            return properties;
        }

        /// <summary>
        /// Typed metadata for ValueHash256, taken from the options' type resolution rather than
        /// built by a property initializer here.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256> ValueHash256
        {
            // The null-coalescing assignment stores the first result in _ValueHash256, so later
            // reads skip GetTypeInfo; threads reading at once may each call it before the field is
            // set.
            get => _ValueHash256 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256>)Options.GetTypeInfo(typeof(global::Valteren.Core.Crypto.ValueHash256));
        }
    }
}
