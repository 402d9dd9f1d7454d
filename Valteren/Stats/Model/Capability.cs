namespace Valteren.Stats.Model;

/// <summary>A devp2p capability a peer announces (such as eth/68). 004's committed contract gives no members for it.</summary>
public class Capability
{
}
