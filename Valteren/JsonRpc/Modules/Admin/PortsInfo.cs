namespace Valteren.JsonRpc.Modules.Admin;

/// <summary>The node's ports in admin_nodeInfo.</summary>
public class PortsInfo
{
}
