/*
 * Reads and writes EIP-7702 authorization tuples in RLP and builds the payload their signature
 * covers. Write and EncodeSignaturePayload both emit chain id, address and nonce through
 * WriteFields, so the stored tuple and the signed list start with the same field encoding.
 * GetSignaturePayloadLength runs the payload encoder on a length-only writer, so a buffer can be
 * sized before the real encoding.
 */
using Valteren.Core;
using Valteren.Int256;
using Valteren.Serialization.FluentRlp;

namespace Valteren.Serialization.Rlp;

/// <summary>
/// An EIP-7702 authorization: [chain id, address, nonce, y parity, r, s]. Its signer signs
/// keccak(0x05 ‖ rlp([chain id, address, nonce])).
/// </summary>
public static class AuthorizationTupleDecoder
{
    private const byte Magic = 0x05;

    public static AuthorizationTuple Decode(scoped ref RlpReader reader)
        => reader.ReadSequence(0, static (scoped ref RlpReader fields, int _) =>
        {
            UInt256 chainId = fields.ReadUInt256();
            // The address is read as exactly Address.Size bytes.
            Address codeAddress = new(fields.ReadFixed(Address.Size));
            ulong nonce = fields.ReadInteger<ulong>();
            // The remaining fields (y parity, r and s) are read as a non-legacy signature.
            return new AuthorizationTuple(chainId, codeAddress, nonce, TxDecoder.ReadSignature(ref fields, legacy: false));
        });

    internal static void Write(ref RlpWriter writer, AuthorizationTuple tuple)
        => writer.WriteSequence(tuple, static (ref RlpWriter writer, AuthorizationTuple tuple) =>
        {
            WriteFields(ref writer, tuple.ChainId, tuple.CodeAddress, tuple.Nonce);
            // Subtracting 27 turns the stored V into the y parity the tuple holds, so a V of 28 is
            // written as 1.
            writer.Write(tuple.AuthoritySignature.V - 27);
            // r is the first 32 signature bytes and s the second 32, each written as an integer.
            writer.WriteIntegerBytes(tuple.AuthoritySignature.Bytes[..32]);
            writer.WriteIntegerBytes(tuple.AuthoritySignature.Bytes[32..]);
        });

    /// <summary>The length of the magic byte and the list <see cref="EncodeSignaturePayload"/> writes.</summary>
    public static int GetSignaturePayloadLength(UInt256 chainId, Address codeAddress, ulong nonce)
    {
        RlpWriter writer = RlpWriter.LengthWriter();
        EncodeSignaturePayload(ref writer, chainId, codeAddress, nonce);
        return writer.Length;
    }

    public static void EncodeSignaturePayload(ref RlpWriter writer, UInt256 chainId, Address codeAddress, ulong nonce)
    {
        // The magic byte is written as already encoded, so it goes raw in front of the list and
        // adds one byte to the length GetSignaturePayloadLength reports.
        writer.WriteEncoded([Magic]);
        writer.WriteSequence((chainId, codeAddress, nonce), static (ref RlpWriter writer, (UInt256 ChainId, Address CodeAddress, ulong Nonce) ctx) =>
            WriteFields(ref writer, ctx.ChainId, ctx.CodeAddress, ctx.Nonce));
    }

    private static void WriteFields(ref RlpWriter writer, in UInt256 chainId, Address codeAddress, ulong nonce)
    {
        writer.WriteUInt256(chainId);
        writer.Write(codeAddress.Bytes);
        writer.Write(nonce);
    }
}
