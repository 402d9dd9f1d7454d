namespace Valteren.Stats.Model;

/// <summary>A devp2p capability a peer announces (such as eth/68). No member of it is used here.</summary>
public class Capability
{
}
