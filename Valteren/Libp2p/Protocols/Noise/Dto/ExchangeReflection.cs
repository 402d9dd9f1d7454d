/*
 * Builds, once per process, the protobuf reflection descriptor that ties an embedded serialized
 * schema to the CLR message types Exchange, NoiseExtensions, PublicKey and NoiseHandshakePayload
 * and to the enum KeyType. The static constructor decodes the embedded bytes and registers each
 * message type with its parser and property names. Descriptor then returns that one shared result
 * to anything reflecting over these messages.
 */
namespace Valteren.Libp2p.Protocols.Noise.Dto;

public static class ExchangeReflection
{
    /// <summary>
    /// Set only by the static constructor, which the runtime runs before the first read of
    /// Descriptor, so readers never see it unset.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;

    public static Google.Protobuf.Reflection.FileDescriptor Descriptor
    {
        get { return descriptor; }
    }

    static ExchangeReflection()
    {
        // The concatenated text is decoded from Base64 into the serialized descriptor bytes;
        // malformed text would throw FormatException and fail type initialization, making the
        // class unusable.
        byte[] descriptorData = System.Convert.FromBase64String(
            string.Concat(
                "Cg5FeGNoYW5nZS5wcm90byImCghFeGNoYW5nZRIKCgJpZBgBIAEoDBIOCgZw",
                "dWJrZXkYAiABKAwiSQoPTm9pc2VFeHRlbnNpb25zEh8KF3dlYnRyYW5zcG9y",
                "dF9jZXJ0aGFzaGVzGAEgAygMEhUKDXN0cmVhbV9tdXhlcnMYAiADKAkiMQoJ",
                "UHVibGljS2V5EhYKBFR5cGUYASACKA4yCC5LZXlUeXBlEgwKBERhdGEYAiAC",
                "KAwiaQoVTm9pc2VIYW5kc2hha2VQYXlsb2FkEhQKDGlkZW50aXR5X2tleRgB",
                "IAEoDBIUCgxpZGVudGl0eV9zaWcYAiABKAwSJAoKZXh0ZW5zaW9ucxgEIAEo",
                "CzIQLk5vaXNlRXh0ZW5zaW9ucyo5CgdLZXlUeXBlEgcKA1JTQRAAEgsKB0Vk",
                "MjU1MTkQARINCglTZWNwMjU2azEQAhIJCgVFQ0RTQRADQiiqAiVOZXRoZXJt",
                "aW5kLkxpYnAycC5Qcm90b2NvbHMuTm9pc2UuRHRv"
            )
        );
        // The empty dependency array means the schema imports no other schema files. Type infos
        // are matched to the schema's messages by position, and each name array to that message's
        // fields by position, so reordering either one would bind properties to the wrong fields.
        descriptor =
            Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(
                descriptorData,
                new Google.Protobuf.Reflection.FileDescriptor[] { },
                new Google.Protobuf.Reflection.GeneratedClrTypeInfo(
                    new[] { typeof(KeyType), },
                    null,
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo[]
                    {
                        new Google.Protobuf.Reflection.GeneratedClrTypeInfo(
                            typeof(Exchange),
                            Exchange.Parser,
                            new[] { "Id", "Pubkey" },
                            null,
                            null,
                            null,
                            null
                        ),
                        new Google.Protobuf.Reflection.GeneratedClrTypeInfo(
                            typeof(NoiseExtensions),
                            NoiseExtensions.Parser,
                            new[] { "WebtransportCerthashes", "StreamMuxers" },
                            null,
                            null,
                            null,
                            null
                        ),
                        new Google.Protobuf.Reflection.GeneratedClrTypeInfo(
                            typeof(PublicKey),
                            PublicKey.Parser,
                            new[] { "Type", "Data" },
                            null,
                            null,
                            null,
                            null
                        ),
                        new Google.Protobuf.Reflection.GeneratedClrTypeInfo(
                            typeof(NoiseHandshakePayload),
                            NoiseHandshakePayload.Parser,
                            new[] { "IdentityKey", "IdentitySig", "Extensions" },
                            null,
                            null,
                            null,
                            null
                        ),
                    }
                )
            );
    }
}
