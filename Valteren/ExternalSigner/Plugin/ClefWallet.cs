namespace Valteren.ExternalSigner.Plugin;

/// <summary>
/// A wallet whose keys a Clef signer holds. Only the reply shape of its account_signTransaction
/// call is written here, for <see cref="ClefJsonContext"/>.
/// </summary>
public class ClefWallet
{
    /// <summary>The signed transaction as Clef returns it: its encoded bytes ("raw", 0x hex).</summary>
    public class SignTransactionResponse
    {
        public byte[] Raw { get; set; }
    }
}
