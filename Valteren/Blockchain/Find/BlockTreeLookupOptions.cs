namespace Valteren.Blockchain.Find;

[Flags]
public enum BlockTreeLookupOptions
{
    None = 0,

    /// <summary>Only a block on the main chain is found.</summary>
    RequireCanonical = 1,
}
