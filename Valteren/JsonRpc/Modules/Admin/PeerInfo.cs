/*
 * Describes one connected peer: its identity, capabilities, connection details through
 * NetworkInfo, and per-protocol data keyed by name.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Valteren.Core.Crypto;
using Valteren.Stats.Model;

namespace Valteren.JsonRpc.Modules.Admin;

/// <summary>One peer in admin_peers.</summary>
public class PeerInfo
{
    public string Enode { get; set; }
    public PublicKey Id { get; set; }
    public string? Name { get; set; }
    public IReadOnlyList<Capability> Caps { get; set; }
    public string? Enr { get; set; }
    public NetworkInfo Network { get; set; }
    /// <summary>
    /// Values are typed object, so each is serialized by its runtime type.
    /// </summary>
    public Dictionary<string, object> Protocols { get; set; }

    /// <summary>
    /// These three are left out of the output when null, whatever the serializer's default ignore
    /// setting.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public NodeClientType? ClientType { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? EthDetails { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public DateTime? LastSignal { get; set; }
}
