// Stand-in for libp2p's identify-push protocol: sends the local peer's identify message and reads a pushed one into an IdentifyResult.
using System.Buffers;
using Google.Protobuf;
using Valteren.Libp2p.Core;
using Valteren.Libp2p.Core.Exceptions;

namespace Valteren.Libp2p.Protocols;

/// <summary>
/// The message is libp2p's Identify (listenAddrs = 2, protocolVersion = 5, agentVersion = 6, signedPeerRecord = 8),
/// sent varint-length-prefixed. Here addresses travel as UTF-8 multiaddress strings and the peer record
/// (peer_id = 1, seq = 2) is not signed.
/// </summary>
public sealed class IdentifyPushProtocol(LocalPeer peer, IdentifyProtocolSettings? settings = null) : ISessionProtocol<ulong, ulong>
{
    private readonly IdentifyProtocolSettings _settings = settings ?? new IdentifyProtocolSettings();

    public string Id => "/ipfs/id/push/1.0.0";

    /// <summary>Raised for each identify message pushed to this peer.</summary>
    public event Action<IdentifyResult>? Identified;

    public async Task<ulong> DialAsync(IChannel channel, ISessionContext context, ulong sequenceNumber)
    {
        using MemoryStream record = new();
        CodedOutputStream recordOutput = new(record);
        recordOutput.WriteTag(1, WireFormat.WireType.LengthDelimited);
        // The id is written as UTF-8 text, whereas libp2p's PeerRecord holds it as binary and also
        // lists addresses in field 3.
        recordOutput.WriteBytes(ByteString.CopyFromUtf8(peer.Identity.Value));
        recordOutput.WriteTag(2, WireFormat.WireType.Varint);
        recordOutput.WriteUInt64(sequenceNumber);
        recordOutput.Flush();

        using MemoryStream message = new();
        // No public key (1), protocols (3) or observed address (4) is written, although libp2p's
        // Identify defines all three fields.
        CodedOutputStream output = new(message);
        foreach (string address in peer.ListenAddresses.ToArray())
        {
            output.WriteTag(2, WireFormat.WireType.LengthDelimited);
            output.WriteBytes(ByteString.CopyFromUtf8(address));
        }
        output.WriteTag(5, WireFormat.WireType.LengthDelimited);
        output.WriteString(_settings.ProtocolVersion);
        output.WriteTag(6, WireFormat.WireType.LengthDelimited);
        output.WriteString(_settings.AgentVersion);
        output.WriteTag(8, WireFormat.WireType.LengthDelimited);
        output.WriteBytes(ByteString.CopyFrom(record.ToArray()));
        output.Flush();

        using MemoryStream frame = new();
        CodedOutputStream frameOutput = new(frame);
        frameOutput.WriteBytes(ByteString.CopyFrom(message.ToArray()));
        frameOutput.Flush();

        if (await channel.WriteAsync(new ReadOnlySequence<byte>(frame.ToArray())) != IOResult.Ok) throw new ChannelClosedException();
        return sequenceNumber;
    }

    public async Task ListenAsync(IChannel channel, ISessionContext context)
    {
        ulong length = await channel.ReadVarintUlongAsync();
        ReadResult body = await channel.ReadAsync(checked((int)length));
        if (body.Result != IOResult.Ok) throw new ChannelClosedException();

        List<ByteString> addresses = [];
        string? protocolVersion = null, agentVersion = null;
        ByteString? record = null;
        CodedInputStream input = new(body.Data.ToArray());
        for (uint tag = input.ReadTag(); tag != 0; tag = input.ReadTag())
        {
            switch (WireFormat.GetTagFieldNumber(tag))
            {
                case 2: addresses.Add(input.ReadBytes()); break;
                case 5: protocolVersion = input.ReadString(); break;
                case 6: agentVersion = input.ReadString(); break;
                case 8: record = input.ReadBytes(); break;
                default: input.SkipLastField(); break;
            }
        }

        Identified?.Invoke(new IdentifyResult
        {
            PeerId = context.State.RemotePeerId!,
            AgentVersion = agentVersion,
            ProtocolVersion = protocolVersion,
            ListenAddresses = addresses,
            SignedPeerRecord = record,
            PeerRecordSequence = record is null ? null : ReadSequence(record),
        });
    }

    private static ulong? ReadSequence(ByteString record)
    {
        CodedInputStream input = record.CreateCodedInput();
        for (uint tag = input.ReadTag(); tag != 0; tag = input.ReadTag())
        {
            if (WireFormat.GetTagFieldNumber(tag) == 2) return input.ReadUInt64();
            input.SkipLastField();
        }

        return null;
    }
}
