namespace Valteren.JsonRpc.Modules.Admin;

/// <summary>The node's ports in admin_nodeInfo. 004's committed contract gives no members for it.</summary>
public class PortsInfo
{
}
