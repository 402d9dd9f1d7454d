using System.Text.Json.Serialization;

namespace Valteren.KeyStore;

/// <summary>The encrypted key of a <see cref="KeyStoreItem"/>; the byte fields are hex without "0x".</summary>
public class Crypto
{
    [JsonPropertyName("ciphertext")]
    public string CipherText { get; set; }

    [JsonPropertyName("cipherparams")]
    public CipherParams CipherParams { get; set; }

    public string Cipher { get; set; }

    public string Kdf { get; set; }

    [JsonPropertyName("kdfparams")]
    public KdfParams KdfParams { get; set; }

    public string Mac { get; set; }
}
