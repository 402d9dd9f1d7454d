using System;
using Valteren.Core.Crypto;

namespace Valteren.Core;

/// <summary>A signature carried by a frame transaction, with the scheme that verifies it.</summary>
public class TxFrameSignature(byte scheme, Address? signer, ReadOnlyMemory<byte> msg, ReadOnlyMemory<byte> signature)
{
    public byte Scheme { get; } = scheme;
    public Address? Signer { get; } = signer;
    public ReadOnlyMemory<byte> Msg { get; } = msg;
    public ReadOnlyMemory<byte> Signature { get; } = signature;

    /// <summary>An empty message means the signature covers the transaction's canonical signing hash.</summary>
    public bool SignsCanonicalHash => Msg.IsEmpty;

    /// <summary>The recovered signer and the message it signed, once verified.</summary>
    public SignerRecovery? Recovered { get; set; }

    public sealed record SignerRecovery(ValueHash256 Message, Address Signer);
}
