/*
 * Checks that a Noise handshake payload, with an identity key, a signature and muxer extensions,
 * survives protobuf encoding and parsing.
 */
using Google.Protobuf;
using Valteren.Libp2p.Protocols.Noise.Dto;
using Xunit;

namespace Valteren.Tests.Noise;

public class ExchangeMessagesTests
{
    [Fact]
    public void Noise_handshake_payload_round_trips_through_its_parser()
    {
        PublicKey key = new() { Type = KeyType.Secp256K1, Data = ByteString.CopyFrom(2, 3, 4) };
        NoiseHandshakePayload payload = new()
        {
            IdentityKey = key.ToByteString(),
            IdentitySig = ByteString.CopyFrom(5, 6),
            Extensions = new NoiseExtensions { StreamMuxers = { "/yamux/1.0.0" } },
        };

        NoiseHandshakePayload parsed = NoiseHandshakePayload.Parser.ParseFrom(payload.ToByteArray());

        Assert.Equal(payload, parsed);
        // The identity key field holds a serialized PublicKey, so it parses back to an equal key.
        Assert.Equal(key, PublicKey.Parser.ParseFrom(parsed.IdentityKey));
    }
}
