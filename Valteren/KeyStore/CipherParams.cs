/*
 * Holds the cipher parameters of a key file's Crypto section, here only Iv.
 */
namespace Valteren.KeyStore;

public class CipherParams
{
    public string Iv { get; set; }
}
