namespace Valteren.JsonRpc.Modules.Admin.Models;

/// <summary>The eth protocol entry of admin_nodeInfo.</summary>
public class EthProtocolInfo
{
}
