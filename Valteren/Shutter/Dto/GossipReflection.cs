/*
 * Builds and exposes the protobuf file descriptor for the gossip message types in this namespace,
 * such as decryption triggers, key shares, decryption keys, eon public keys, trace contexts and
 * envelopes. The static constructor joins Base64 text into the serialized descriptor bytes and
 * passes them to the Protobuf runtime, together with the Any descriptor as a dependency and a
 * table of CLR types, parsers and property names. The result is stored once in a private static
 * field and read through Descriptor. The runtime runs the constructor before that first read, so
 * callers need no particular call order.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using pbwkt = global::Google.Protobuf.WellKnownTypes;
namespace Valteren.Shutter.Dto {

  /// <summary>Holder for reflection information generated from Gossip.proto</summary>
  public static class GossipReflection {

    #region Descriptor
    /// <summary>File descriptor for Gossip.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set by the static constructor; if that constructor threw, every access
      // raises TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor, so after it completes every caller shares the same
    /// descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, before the first use of Descriptor; the runtime serializes
    /// this, so concurrent first readers wait and all see the same descriptor.
    /// </summary>
    static GossipReflection() {
      // The pieces are joined in order into one Base64 string and decoded into the serialized
      // descriptor bytes; reordering them would corrupt the bytes, and invalid Base64 throws
      // FormatException, failing type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxHb3NzaXAucHJvdG8SBnAycG1zZxoJYW55LnByb3RvInoKEURlY3J5cHRp",
            "b25UcmlnZ2VyEhIKCmluc3RhbmNlSUQYASABKAQSDwoHZXBvY2hJRBgCIAEo",
            "DBITCgtibG9ja051bWJlchgDIAEoBBIYChB0cmFuc2FjdGlvbnNIYXNoGAQg",
            "ASgMEhEKCXNpZ25hdHVyZRgFIAEoDCIqCghLZXlTaGFyZRIPCgdlcG9jaElE",
            "GAEgASgMEg0KBXNoYXJlGAIgASgMIlUKHkdub3Npc0RlY3J5cHRpb25LZXlT",
            "aGFyZXNFeHRyYRIMCgRzbG90GAEgASgEEhIKCnR4X3BvaW50ZXIYAiABKAQS",
            "EQoJc2lnbmF0dXJlGAMgASgMIiIKIE9wdGltaXNtRGVjcnlwdGlvbktleVNo",
            "YXJlc0V4dHJhIu4BChNEZWNyeXB0aW9uS2V5U2hhcmVzEhIKCmluc3RhbmNl",
            "SUQYASABKAQSCwoDZW9uGAQgASgEEhMKC2tleXBlckluZGV4GAUgASgEEiAK",
            "BnNoYXJlcxgJIAMoCzIQLnAycG1zZy5LZXlTaGFyZRI4CgZnbm9zaXMYCiAB",
            "KAsyJi5wMnBtc2cuR25vc2lzRGVjcnlwdGlvbktleVNoYXJlc0V4dHJhSAAS",
            "PAoIb3B0aW1pc20YCyABKAsyKC5wMnBtc2cuT3B0aW1pc21EZWNyeXB0aW9u",
            "S2V5U2hhcmVzRXh0cmFIAEIHCgVleHRyYSIkCgNLZXkSEAoIaWRlbnRpdHkY",
            "ASABKAwSCwoDa2V5GAIgASgMImgKGUdub3Npc0RlY3J5cHRpb25LZXlzRXh0",
            "cmESDAoEc2xvdBgBIAEoBBISCgp0eF9wb2ludGVyGAIgASgEEhUKDXNpZ25l",
            "ckluZGljZXMYAyADKAQSEgoKc2lnbmF0dXJlcxgEIAMoDCIdChtPcHRpbWlz",
            "bURlY3J5cHRpb25LZXlzRXh0cmEiwwEKDkRlY3J5cHRpb25LZXlzEhIKCmlu",
            "c3RhbmNlSUQYASABKAQSCwoDZW9uGAIgASgEEhkKBGtleXMYAyADKAsyCy5w",
            "MnBtc2cuS2V5EjMKBmdub3NpcxgEIAEoCzIhLnAycG1zZy5Hbm9zaXNEZWNy",
            "eXB0aW9uS2V5c0V4dHJhSAASNwoIb3B0aW1pc20YBSABKAsyIy5wMnBtc2cu",
            "T3B0aW1pc21EZWNyeXB0aW9uS2V5c0V4dHJhSABCBwoFZXh0cmEiiQEKDEVv",
            "blB1YmxpY0tleRISCgppbnN0YW5jZUlEGAEgASgEEhEKCXB1YmxpY0tleRgC",
            "IAEoDBIXCg9hY3RpdmF0aW9uQmxvY2sYAyABKAQSGQoRa2V5cGVyQ29uZmln",
            "SW5kZXgYBiABKAQSCwoDZW9uGAcgASgEEhEKCXNpZ25hdHVyZRgFIAEoDCJX",
            "CgxUcmFjZUNvbnRleHQSDwoHdHJhY2VJRBgBIAEoDBIOCgZzcGFuSUQYAiAB",
            "KAwSEgoKdHJhY2VGbGFncxgDIAEoDBISCgp0cmFjZVN0YXRlGAQgASgJInYK",
            "CEVudmVsb3BlEg8KB3ZlcnNpb24YASABKAkSJQoHbWVzc2FnZRgCIAEoCzIU",
            "Lmdvb2dsZS5wcm90b2J1Zi5BbnkSKAoFdHJhY2UYAyABKAsyFC5wMnBtc2cu",
            "VHJhY2VDb250ZXh0SACIAQFCCAoGX3RyYWNlQihaCS4vO3AycG1zZ6oCGk5l",
            "dGhlcm1pbmQuTGlicDJwLkNvcmUuRHRvYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and links them to AnyReflection.Descriptor, which is
      // initialized first because it is read here. The runtime matches each GeneratedClrTypeInfo
      // by position to a message in the bytes, binding its CLR type, parser and property names in
      // field order, so the entries must stay in descriptor order. The fourth argument names
      // oneofs: Extra in DecryptionKeyShares and DecryptionKeys holds either Gnosis or Optimism,
      // and Envelope lists Trace there so that its presence is tracked. The Optimism extras pass
      // null property names, declaring no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.AnyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.DecryptionTrigger), global::Valteren.Shutter.Dto.DecryptionTrigger.Parser, new[]{ "InstanceID", "EpochID", "BlockNumber", "TransactionsHash", "Signature" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.KeyShare), global::Valteren.Shutter.Dto.KeyShare.Parser, new[]{ "EpochID", "Share" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.GnosisDecryptionKeySharesExtra), global::Valteren.Shutter.Dto.GnosisDecryptionKeySharesExtra.Parser, new[]{ "Slot", "TxPointer", "Signature" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.OptimismDecryptionKeySharesExtra), global::Valteren.Shutter.Dto.OptimismDecryptionKeySharesExtra.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.DecryptionKeyShares), global::Valteren.Shutter.Dto.DecryptionKeyShares.Parser, new[]{ "InstanceID", "Eon", "KeyperIndex", "Shares", "Gnosis", "Optimism" }, new[]{ "Extra" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.Key), global::Valteren.Shutter.Dto.Key.Parser, new[]{ "Identity", "Key_" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.GnosisDecryptionKeysExtra), global::Valteren.Shutter.Dto.GnosisDecryptionKeysExtra.Parser, new[]{ "Slot", "TxPointer", "SignerIndices", "Signatures" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.OptimismDecryptionKeysExtra), global::Valteren.Shutter.Dto.OptimismDecryptionKeysExtra.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.DecryptionKeys), global::Valteren.Shutter.Dto.DecryptionKeys.Parser, new[]{ "InstanceID", "Eon", "Keys", "Gnosis", "Optimism" }, new[]{ "Extra" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.EonPublicKey), global::Valteren.Shutter.Dto.EonPublicKey.Parser, new[]{ "InstanceID", "PublicKey", "ActivationBlock", "KeyperConfigIndex", "Eon", "Signature" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.TraceContext), global::Valteren.Shutter.Dto.TraceContext.Parser, new[]{ "TraceID", "SpanID", "TraceFlags", "TraceState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Valteren.Shutter.Dto.Envelope), global::Valteren.Shutter.Dto.Envelope.Parser, new[]{ "Version", "Message", "Trace" }, new[]{ "Trace" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
