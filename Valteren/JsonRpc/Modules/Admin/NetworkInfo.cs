/*
 * Carries one peer's connection addresses, plus its inbound, trusted and static flags, for the
 * admin_peers reply.
 */
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc.Modules.Admin;

/// <summary>The connection of a peer in admin_peers.</summary>
public class NetworkInfo
{
    public string? LocalAddress { get; set; }
    public string? RemoteAddress { get; set; }
    public bool Inbound { get; set; }
    public bool Trusted { get; set; }
    public bool Static { get; set; }

    /// <summary>
    /// Never serialized, whatever its value.
    /// </summary>
    [JsonIgnore]
    public string? LocalHost { get; set; }
}
