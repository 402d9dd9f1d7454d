/*
 * Checks that a gossip envelope carrying decryption keys, packed in a protobuf Any, survives
 * encoding and parsing with all its fields and its Gnosis extension.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Valteren.Shutter.Dto;
using Xunit;

namespace Valteren.Tests.Shutter;

public class GossipMessagesTests
{
    [Fact]
    public void Envelope_carrying_decryption_keys_round_trips_through_its_parser()
    {
        DecryptionKeys keys = new()
        {
            InstanceID = 7,
            Eon = 3,
            Keys = { new Key { Identity = ByteString.CopyFrom(new byte[52]), Key_ = ByteString.CopyFrom(9, 8) } },
            Gnosis = new GnosisDecryptionKeysExtra { Slot = 12, TxPointer = 4, SignerIndices = { 0, 2 }, Signatures = { ByteString.CopyFrom(1, 2) } },
        };
        // Any.Pack stores the message bytes together with a type URL naming the message type.
        Envelope envelope = new() { Version = "0.1.0", Message = Any.Pack(keys) };

        Envelope parsed = Envelope.Parser.ParseFrom(envelope.ToByteArray());

        // The type URL is the googleapis.com prefix followed by the message's protobuf full name.
        Assert.Equal("type.googleapis.com/p2pmsg.DecryptionKeys", parsed.Message.TypeUrl);
        // Trace was never set, so it parses back as null.
        Assert.Null(parsed.Trace);
        DecryptionKeys parsedKeys = parsed.Message.Unpack<DecryptionKeys>();
        Assert.Equal(keys, parsedKeys);
        // The oneof still selects the Gnosis extension after the round trip.
        Assert.Equal(DecryptionKeys.ExtraOneofCase.Gnosis, parsedKeys.ExtraCase);
    }
}
