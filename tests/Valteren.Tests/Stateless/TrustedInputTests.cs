/*
 * Tests the trusted input format, which packs a block, its witness and signature recovery data
 * into one byte array. A fixed signed block is written with TrustedInput.Write and read back. It
 * holds a legacy, an EIP-1559 and a set-code transaction, all from one sender key, plus one
 * withdrawal. The sender keys, authorization key and signature Y values in the hints are then
 * checked against separate key derivation and curve arithmetic. Other tests decode an EIP-155
 * transaction and recover its sender, build an SSZ stateless input by hand and check that
 * FromStatelessInput matches Write, and read back the schema id and chain id.
 */
using System.Numerics;
using NBitcoin.Secp256k1;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Eip2930;
using Valteren.Crypto;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Serialization.Rlp;
using Valteren.Stateless.Execution.IO;
using Xunit;

namespace Valteren.Tests.Stateless;

public class TrustedInputTests
{
    private const ulong ChainId = 1;
    private static readonly byte[] SenderKey = Convert.FromHexString("4646464646464646464646464646464646464646464646464646464646464646");
    private static readonly byte[] AuthorityKey = Convert.FromHexString("0101010101010101010101010101010101010101010101010101010101010101");

    /// <summary>
    /// Uncompressed public key without its leading format byte, which leaves the 64 bytes of x and
    /// y that the address hash and the sender key rows use.
    /// </summary>
    private static byte[] PublicKeyOf(byte[] privateKey) => ECPrivKey.Create(privateKey).CreatePubKey().ToBytes(false)[1..];

    /// <summary>
    /// An address is the last 20 bytes of the 32-byte Keccak hash of the 64-byte public key, hence
    /// the slice from byte 12.
    /// </summary>
    private static Address AddressOf(ReadOnlySpan<byte> publicKey) => new(Keccak.Compute(publicKey).Bytes[12..]);

    /// <summary>
    /// Builds a fresh block on each call; the header's gas, roots and base fee are fixed values,
    /// not results of executing these transactions.
    /// </summary>
    private static Block SignedBlock()
    {
        EthereumEcdsa ecdsa = new(ChainId);
        Address to = new("0x00000000000000000000000000000000000000aa");
        Transaction legacy = new() { Type = TxType.Legacy, Nonce = 1, GasPrice = 10, GasLimit = 21000, To = to, Value = 5 };
        Transaction eip1559 = new()
        {
            Type = TxType.EIP1559, ChainId = ChainId, Nonce = 2, GasPrice = 1, DecodedMaxFeePerGas = 20, GasLimit = 50000,
            To = to, Data = new byte[] { 1, 2, 3 }, AccessList = new AccessList([(to, [UInt256.One])]),
        };
        // The authorization is signed with a separate key, so its signer's public key differs from
        // the sender's, which the Key column check below relies on.
        AuthorizationTuple authorization = new(ChainId, to, 0, ecdsa.Sign(AuthorityKey,
            ValueKeccak.Compute([0x05, .. Convert.FromHexString("d70194" + "00000000000000000000000000000000000000aa" + "80")])));
        Transaction setCode = new()
        {
            Type = TxType.SetCode, ChainId = ChainId, Nonce = 3, GasPrice = 1, DecodedMaxFeePerGas = 20, GasLimit = 90000,
            To = to, AuthorizationList = [authorization],
        };
        // All three transactions are signed with the same key, so all three sender key rows must
        // map to one address.
        foreach (Transaction tx in new[] { legacy, eip1559, setCode }) ecdsa.Sign(SenderKey, tx);

        BlockHeader header = new(Keccak.Compute([1]), Keccak.OfAnEmptySequenceRlp, to, 0, 100, 30_000_000, 1_700_000_000,
            [0x42], blobGasUsed: 0, excessBlobGas: 0, parentBeaconBlockRoot: Keccak.Compute([2]), requestsHash: Keccak.Compute([3]))
        {
            StateRoot = Keccak.Compute([4]), TxRoot = Keccak.Compute([5]), ReceiptsRoot = Keccak.EmptyTreeHash, Bloom = Bloom.Empty,
            GasUsed = 21000, MixHash = Keccak.Compute([6]), WithdrawalsRoot = Keccak.Compute([7]), BaseFeePerGas = 7,
        };
        Withdrawal withdrawal = new() { Index = 1, ValidatorIndex = 2, Address = to, AmountInGwei = 3 };
        // No uncles and one withdrawal, so the withdrawals round trip is checked on a non-empty
        // list.
        return new Block(header, [legacy, eip1559, setCode], [], [withdrawal]);
    }

    /// <summary>
    /// Headers carries the encoded header of a freshly built signed block; Keys is empty.
    /// </summary>
    private static Witness SomeWitness() => new()
    {
        Codes = new ArrayPoolList<byte[]>(1, [[0x60, 0x00]]),
        State = new ArrayPoolList<byte[]>(2, [[0xc0], [0x80, 0x01]]),
        Keys = ArrayPoolList<byte[]>.Empty(),
        Headers = new ArrayPoolList<byte[]>(1, [Rlp.Encode(SignedBlock().Header)]),
    };

    [Fact]
    public void Written_block_reads_back_with_its_header_transactions_and_senders()
    {
        Block block = SignedBlock();
        // This Write overload takes only the chain id, block and witness; the later tests use an
        // overload that also takes the fork and the encoded transactions.
        byte[] input = TrustedInput.Write(ChainId, block, SomeWitness());

        TrustedPayload payload = TrustedInput.Read(input);
        Block read = payload.GetBlock();

        byte[] headerRlp = Rlp.Encode(block.Header);
        Assert.Equal(headerRlp, Rlp.Encode(read.Header));
        // BlockHash is checked as the Keccak of the header RLP, so any change to how the header is
        // encoded also changes the hash.
        Assert.Equal(Keccak.Compute(headerRlp), payload.BlockHash);
        // SkipTypedWrapping compares the bare encodings without the outer wrapping typed
        // transactions get, so legacy and typed ones compare alike.
        Assert.Equal(block.Transactions.Select(t => Rlp.Encode(t, RlpBehaviors.SkipTypedWrapping)),
            read.Transactions.Select(t => Rlp.Encode(t, RlpBehaviors.SkipTypedWrapping)));
        Assert.Equal(block.Transactions.Select(t => t.Hash), read.Transactions.Select(t => t.Hash));
        Assert.Equal(Rlp.Encode(block.Withdrawals!), Rlp.Encode(read.Withdrawals!));
        Assert.Equal([0x60, 0x00], payload.Witness.Codes[0]);
        Assert.Equal([0x80, 0x01], payload.Witness.State[1]);

        // One 64-byte key per transaction, each the sender's; the authorization is a recovery hint row.
        ReadOnlySpan<byte> keys = TrustedInput.SenderKeys(payload.SenderHints);
        Address sender = AddressOf(PublicKeyOf(SenderKey));
        // Three transactions at 64 bytes each gives 192.
        Assert.Equal(3 * 64, keys.Length);
        for (int i = 0; i < 3; i++) Assert.Equal(sender, AddressOf(keys.Slice(i * 64, 64)));
        Assert.Equal(PublicKeyOf(AuthorityKey),
            TrustedInput.RecoveryHintColumn(payload.RecoveryHints, TrustedInput.RecoveryHintField.Key).ToArray());

        // Each Y is the y of the signature's point R: y² = r³ + 7 (mod p), with the recovery id's parity.
        BigInteger p = BigInteger.Pow(2, 256) - BigInteger.Pow(2, 32) - 977;
        ReadOnlySpan<byte> ys = TrustedInput.SignatureYs(payload.SenderHints);
        for (int i = 0; i < 3; i++)
        {
            Signature signature = block.Transactions[i].Signature!;
            // r is the first 32 bytes of the signature, big-endian, and is the x of the point R.
            BigInteger x = new(signature.Bytes[..32], isUnsigned: true, isBigEndian: true);
            BigInteger y = new(ys.Slice(i * 32, 32), isUnsigned: true, isBigEndian: true);
            // y lies on the curve for that x only if y*y and x*x*x+7 agree modulo p.
            Assert.Equal((x * x * x + 7) % p, y * y % p);
            // The recovery id's low bit picks which of the two roots, y or p - y, was stored; an
            // even y has bit 0 clear.
            Assert.Equal(signature.RecoveryId & 1, (int)(y % 2));
        }
    }

    [Fact]
    public void Eip155_example_transaction_decodes_encodes_and_recovers_its_sender()
    {
        // A fixed legacy transaction encoding with an EIP-155 signature, decoded from raw bytes
        // rather than built in code.
        byte[] encoded = Convert.FromHexString("f86c098504a817c800825208943535353535353535353535353535353535353535880de0b6b3a76400008025a028ef61340bd939bc2195fe537567866003e1a15d3c71ff63e1590620aa636276a067cbe9d8997f761aecb703304b3800ccf555c9f3dc64214b297fb1966a3b6d83");
        TransactionDecodingResult decoded = TxsDecoder.DecodeTxsBorrowingBuffers([encoded]);
        Assert.Null(decoded.Error);
        Transaction tx = decoded.Transactions[0];
        // Re-encoding must give back exactly the input bytes.
        Assert.Equal(encoded, Rlp.Encode(tx, RlpBehaviors.SkipTypedWrapping));

        // 65 bytes: a format byte, then the 64-byte key, which is why the address is taken from
        // key[1..].
        Span<byte> key = stackalloc byte[65];
        Assert.True(new EthereumEcdsa(ChainId).TryRecoverPublicKey(tx, encoded, key, legacyParityAllowed: false));
        Assert.Equal(new Address("0x9d8a62f656a8d1615c1294fd71e9cfb3e4855a4f"), AddressOf(key[1..]));
        // Recovery under chain id 5 fails even with legacyParityAllowed, so the chain id is
        // checked against the signature.
        Assert.False(new EthereumEcdsa(5).TryRecoverPublicKey(tx, encoded, key, legacyParityAllowed: true));
    }

    [Fact]
    public void Ssz_stateless_input_converts_to_the_bytes_Write_gives()
    {
        Block signed = SignedBlock();
        // SlotNumber and EncodedBlockAccessList are set so the payload conversion and the SSZ
        // payload encoding have them to carry.
        signed.Header.SlotNumber = 9;
        signed.EncodedBlockAccessList = [0xc0];
        ExecutionPayloadV4 executionPayload = ExecutionPayloadV4.Create(signed);
        executionPayload.ExecutionRequests = [];
        // From here on the test uses the block rebuilt from the payload, not the one it started
        // from.
        Assert.True(executionPayload.TryGetBlock(out Block? block, out _));

        // Schema id 0x1101 (Prague, the top bit clear), then StatelessInput: offsets of the request and the witness,
        // the chain id; the request: offsets of the payload and the versioned hashes, the parent beacon block root,
        // the offset of the (empty) execution requests.
        byte[] payload = SszExecutionPayloadAmsterdam.Encode(new SszExecutionPayloadAmsterdam(executionPayload));
        // The request's fixed part is 4 + 4 + 32 + 4 = 44 bytes, so the payload starts at 44. The
        // versioned hashes and the execution requests are empty, so both of their offsets point at
        // the payload's end.
        byte[] request = [.. Offset(44), .. Offset(44 + payload.Length), .. block.Header.ParentBeaconBlockRoot!.Bytes,
            .. Offset(44 + payload.Length), .. payload];
        byte[] witness = ExecutionWitness.Encode(ExecutionWitness.From(SomeWitness()));
        // Offsets count from after the two schema bytes. The fixed part is 4 + 4 + 8 = 16 bytes,
        // so the request begins at 16 and the witness at 16 plus the request's length. The schema
        // id 0x1101 is written low byte first.
        byte[] statelessInput = [0x01, 0x11, .. Offset(16), .. Offset(16 + request.Length), .. BitConverter.GetBytes(ChainId),
            .. request, .. witness];

        // The expected bytes come from Write with Prague and the payload's raw transaction
        // encodings, the same inputs the converter has to rebuild.
        byte[] expected = TrustedInput.Write(ChainId, ProtocolFork.Prague, block, executionPayload.Transactions, SomeWitness());
        Assert.Equal(expected, TrustedInput.FromStatelessInput(statelessInput));
    }

    /// <summary>
    /// Four-byte offset in the host's byte order, which is little-endian on the usual platforms.
    /// </summary>
    private static byte[] Offset(int offset) => BitConverter.GetBytes(offset);

    [Fact]
    public void SchemaId_and_chain_id_read_back_what_was_written()
    {
        Block block = SignedBlock();
        // Raw transaction encodings, in the form a payload carries them.
        byte[][] encoded = block.Transactions.Select(t => Rlp.Encode(t, RlpBehaviors.SkipTypedWrapping)).ToArray();
        byte[] input = TrustedInput.Write(ChainId, ProtocolFork.Prague, block, encoded, SomeWitness());

        Assert.Equal(ChainId, TrustedInput.ChainIdOf(input));
        // Write stamps 0x9101, which is 0x1101 with the top bit 0x8000 set; SchemaIdOf and Read
        // must both return it.
        Assert.Equal((ushort)0x9101, TrustedInput.SchemaIdOf(input));
        Assert.Equal((ushort)0x9101, TrustedInput.Read(input).SchemaId);
    }
}
