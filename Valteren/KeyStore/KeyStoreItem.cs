namespace Valteren.KeyStore;

/// <summary>A key file in the Web3 Secret Storage format (version 3).</summary>
public class KeyStoreItem
{
    public int Version { get; set; }
    public string Id { get; set; }
    public string Address { get; set; }
    public Crypto Crypto { get; set; }
}
