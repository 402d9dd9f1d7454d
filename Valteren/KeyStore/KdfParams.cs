using System.Text.Json.Serialization;

namespace Valteren.KeyStore;

/// <summary>Key derivation parameters: N, R and P for scrypt, C and Prf for pbkdf2.</summary>
public class KdfParams
{
    [JsonPropertyName("dklen")]
    public int DkLen { get; set; }

    public string Salt { get; set; }

    public int? N { get; set; }

    public int? R { get; set; }

    public int? P { get; set; }

    public int? C { get; set; }

    public string? Prf { get; set; }
}
