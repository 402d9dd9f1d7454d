namespace Valteren.Stats.Model;

/// <summary>The client software a peer runs. 004's committed contract gives no values for it.</summary>
public enum NodeClientType
{
    Unknown,
}
