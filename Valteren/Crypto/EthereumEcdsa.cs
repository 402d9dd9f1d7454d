using NBitcoin.Secp256k1;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Serialization.Rlp;

namespace Valteren.Crypto;

/// <summary>secp256k1 signatures as Ethereum uses them, for one chain (EIP-155).</summary>
public class EthereumEcdsa(ulong chainId)
{
    private const int UncompressedKeyLength = 65;

    public ulong ChainId { get; } = chainId;

    /// <summary>
    /// Recovers the sender's uncompressed key (0x04 and 64 bytes) into <paramref name="publicKey"/>. The signing hash
    /// is built from the transaction's fields, so <paramref name="encodedTransaction"/> only has to be its encoding.
    /// A legacy transaction signed for no chain (V of 27 or 28) counts only where <paramref name="legacyParityAllowed"/>;
    /// one signed for a chain must name this chain.
    /// </summary>
    public bool TryRecoverPublicKey(Transaction transaction, ReadOnlySpan<byte> encodedTransaction, Span<byte> publicKey,
        bool legacyParityAllowed)
    {
        Signature? signature = transaction.Signature;
        if (signature is null) return false;

        ulong? legacyChainId = null;
        if (transaction.Type == TxType.Legacy)
        {
            if (signature.V is 27 or 28)
            {
                if (!legacyParityAllowed) return false;
            }
            else if (signature.ChainId != ChainId) return false;
            else legacyChainId = ChainId;
        }

        ValueHash256 hash = TxDecoder.GetSigningHash(transaction, legacyChainId);
        return TryRecover(signature, hash, publicKey);
    }

    /// <summary>The key that signed <paramref name="message"/>, or null where the signature recovers none.</summary>
    public PublicKey? RecoverPublicKey(Signature signature, in ValueHash256 message)
    {
        Span<byte> key = stackalloc byte[UncompressedKeyLength];
        return TryRecover(signature, message, key) ? new PublicKey(key[1..]) : null;
    }

    /// <summary>Signs <paramref name="message"/> (RFC 6979, low s); V is 27 + the recovery id.</summary>
    public Signature Sign(ReadOnlySpan<byte> privateKey, in ValueHash256 message)
    {
        using ECPrivKey key = ECPrivKey.Create(privateKey);
        if (!key.TrySignRecoverable(message.Bytes, out SecpRecoverableECDSASignature? signature))
            throw new InvalidOperationException("The message could not be signed");
        Span<byte> compact = stackalloc byte[64];
        signature!.WriteToSpanCompact(compact, out int recoveryId);
        return new Signature(compact, recoveryId);
    }

    /// <summary>Signs the transaction and sets its hash; a legacy one is signed for this chain (EIP-155).</summary>
    public void Sign(ReadOnlySpan<byte> privateKey, Transaction transaction)
    {
        bool legacy = transaction.Type == TxType.Legacy;
        if (legacy) transaction.ChainId = ChainId;
        Signature signature = Sign(privateKey, TxDecoder.GetSigningHash(transaction, legacy ? ChainId : null));
        if (legacy) signature.V = signature.V - 27 + 35 + 2 * ChainId;
        transaction.Signature = signature;
        transaction.Hash = Keccak.Compute(TxDecoder.Encode(transaction, RlpBehaviors.SkipTypedWrapping));
    }

    private static bool TryRecover(Signature signature, in ValueHash256 message, Span<byte> publicKey)
    {
        int recoveryId = signature.V is 27 or 28 || signature.V >= 35 ? signature.RecoveryId : -1;
        if (recoveryId < 0
            || !SecpRecoverableECDSASignature.TryCreateFromCompact(signature.Bytes, recoveryId, out SecpRecoverableECDSASignature? recoverable)
            || !ECPubKey.TryRecover(Context.Instance, recoverable!, message.Bytes, out ECPubKey? key))
        {
            return false;
        }
        key!.WriteToSpan(false, publicKey, out _);
        return true;
    }
}
