namespace Valteren.JsonRpc.Modules.Admin.Models;

/// <summary>The eth protocol entry of admin_nodeInfo. 004's committed contract gives no members for it.</summary>
public class EthProtocolInfo
{
}
