namespace Valteren.Stats.Model;

/// <summary>The client software a peer runs. No client is told apart here.</summary>
public enum NodeClientType
{
    Unknown,
}
