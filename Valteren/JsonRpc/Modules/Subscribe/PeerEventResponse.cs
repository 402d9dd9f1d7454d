/*
 * Carries one peerEvents notification with every field nullable.
 */
using System.Text.Json.Serialization;
using Valteren.Core.Crypto;

namespace Valteren.JsonRpc.Modules.Subscribe;

/// <summary>A peer event of the peerEvents subscription.</summary>
public class PeerEventResponse
{
    /// <summary>
    /// Only Type is skipped when null; the null fields below follow the serializer options'
    /// handling of nulls.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Type { get; set; }

    public PublicKey? Peer { get; set; }
    public string? Protocol { get; set; }
    public int? MsgPacketType { get; set; }
    public int? MsgSize { get; set; }
    public string? Local { get; set; }
    public string? Remote { get; set; }
    public string? Error { get; set; }
}
