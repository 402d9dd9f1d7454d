namespace Valteren.EthStats.Messages.Models;

/// <summary>
/// The node's description in <see cref="HelloMessage"/>: its name, client version and network id.
/// </summary>
public class Info
{
    public string Name { get; set; }
    public string Node { get; set; }
    public string Net { get; set; }
}
