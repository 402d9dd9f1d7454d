/*
 * Describes the local node for admin_nodeInfo: identity, addresses, ports and a map of protocol
 * entries keyed by name.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Valteren.JsonRpc.Modules.Admin.Models;

namespace Valteren.JsonRpc.Modules.Admin;

/// <summary>The reply of admin_nodeInfo.</summary>
public class NodeInfo
{
    public string Enode { get; set; }
    public string? Enr { get; set; }
    public string Id { get; set; }
    public string? Ip { get; set; }

    /// <summary>
    /// Written as listenAddr, overriding both the property name and any naming policy.
    /// </summary>
    [JsonPropertyName("listenAddr")]
    public string ListenAddress { get; set; }

    public string Name { get; set; }
    public PortsInfo Ports { get; set; }
    public Dictionary<string, EthProtocolInfo> Protocols { get; set; }
}
