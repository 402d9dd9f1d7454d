/*
 * Encodes SSZ wire types, decodes the result, and merkleizes what was decoded. The tests compare
 * the encoding with expected bytes or lengths, and each root with one worked out by hand through
 * HandRoot: H hashes two chunks, Chunk and Num pad into 32 bytes, Z gives zero subtrees, Left
 * places a leaf at the left of a zero tree, and Tree pairs leaves level by level. Further tests
 * check that truncated input, input over a list limit and a bad offset are refused, along with a
 * default code entry and the printed form of a payload status.
 */
using System.IO;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.SszRest;
using Valteren.Stateless.Execution.IO;
using Xunit;
using static Valteren.Tests.Ssz.HandRoot;

namespace Valteren.Tests.Ssz;

public class SszWireTests
{
    /// <summary>
    /// 48 bytes, 0 through 47, so the key fills one chunk and a half.
    /// </summary>
    private static readonly byte[] Key = Enumerable.Range(0, 48).Select(i => (byte)i).ToArray();
    /// <summary>
    /// A 20-byte address made of one repeated byte.
    /// </summary>
    private static readonly Address Source = new(Fill(20, 0x11));

    [Fact]
    public void Builder_exit_request_round_trips_with_its_root()
    {
        BuilderExitRequest request = new() { SourceAddress = Source, PublicKey = Key };

        byte[] encoded = BuilderExitRequest.Encode(request);
        BuilderExitRequest.Decode(encoded, out BuilderExitRequest decoded);
        BuilderExitRequest.Merkleize(decoded, out UInt256 root);

        // Both fields are fixed size, so the encoding is the 20-byte address followed by the
        // 48-byte key, 68 bytes with no offsets.
        Assert.Equal([.. Source.Bytes, .. Key], encoded);
        Assert.Equal(Source, decoded.SourceAddress);
        Assert.Equal(Key, decoded.PublicKey.ToArray());
        // Two fields hash as one pair. The address pads into one chunk, and the key splits into a
        // full chunk and a padded half chunk.
        Assert.Equal(H(Chunk(Source.Bytes), H(Key[..32], Chunk(Key[32..]))), Of(root));
    }

    [Fact]
    public void Withdrawal_request_round_trips_with_its_root()
    {
        WithdrawalRequest request = new() { SourceAddress = Source, ValidatorPublicKey = Key, Amount = 5 };

        byte[] encoded = WithdrawalRequest.Encode(request);
        WithdrawalRequest.Decode(encoded, out WithdrawalRequest decoded);
        WithdrawalRequest.Merkleize(decoded, out UInt256 root);

        // The amount follows as 8 little-endian bytes.
        Assert.Equal([.. Source.Bytes, .. Key, 5, 0, 0, 0, 0, 0, 0, 0], encoded);
        Assert.Equal((Source, 5UL), (decoded.SourceAddress, decoded.Amount));
        Assert.Equal(Key, decoded.ValidatorPublicKey.ToArray());
        // Three field roots padded with a zero chunk to four leaves.
        Assert.Equal(Tree(Chunk(Source.Bytes), H(Key[..32], Chunk(Key[32..])), Num(5), Z(0)), Of(root));
    }

    [Fact]
    public void Deposit_request_round_trips_with_its_root()
    {
        byte[] credentials = Fill(32, 0x22), signature = Fill(96, 0x33);
        DepositRequest request = new() { PublicKey = Key, WithdrawalCredentials = new ValueHash256(credentials), Amount = 32, Signature = signature, Index = 9 };

        byte[] encoded = DepositRequest.Encode(request);
        DepositRequest.Decode(encoded, out DepositRequest decoded);
        DepositRequest.Merkleize(decoded, out UInt256 root);

        Assert.Equal(encoded, DepositRequest.Encode(decoded));
        // 48 for the key, 32 for the credentials, 8 for the amount, 96 for the signature and 8 for
        // the index: 192 bytes.
        Assert.Equal(192, encoded.Length);
        // The 96-byte signature is three chunks, padded to four.
        byte[] signatureRoot = Tree(signature[..32], signature[32..64], signature[64..], Z(0));
        // Five field roots padded with zero chunks to eight leaves.
        Assert.Equal(Tree(H(Key[..32], Chunk(Key[32..])), credentials, Num(32), signatureRoot, Num(9), Z(0), Z(0), Z(0)), Of(root));
    }

    [Fact]
    public void Execution_witness_round_trips_with_progressive_roots()
    {
        byte[] node0 = [0xA1, 0xA2], node1 = [0xB1], code = [0x60, 0x00], header = [0xC1, 0xC2, 0xC3];
        ExecutionWitness witness = new()
        {
            State = [new SszWitnessState { Node = new WitnessNode(node0) }, new SszWitnessState { Node = new WitnessNode(node1) }],
            Codes = [new SszWitnessCodes { Bytes = new WitnessCode(code) }],
            Headers = [new Valteren.Stateless.Execution.IO.SszWitnessHeader { Bytes = header }],
        };

        byte[] encoded = ExecutionWitness.Encode(witness);
        ExecutionWitness.Decode(encoded, out ExecutionWitness decoded);
        ExecutionWitness.Merkleize(decoded, out UInt256 root);

        Assert.Equal(encoded, ExecutionWitness.Encode(decoded));
        // Three 4-byte offsets make 12. The state list then takes two offsets plus 2 and 1 data
        // bytes, and the codes and headers lists take one offset each plus their bytes.
        Assert.Equal(12 + (8 + 3) + (4 + 2) + (4 + 3), encoded.Length);
        Assert.Equal(code, decoded.Codes[0].Bytes.Code.ToArray());
        // A byte list's root: its data chunk at the left of a zero tree of the given depth, hashed
        // with the length; depth 5 means room for 32 chunks.
        byte[] ByteList(byte[] bytes, int depth) => H(Left(Chunk(bytes), depth), Num((ulong)bytes.Length));
        // Progressive list: the first root on the right, the next four under the left subtree.
        byte[] state = H(H(H(Z(0), Left(ByteList(node1, 5), 2)), ByteList(node0, 5)), Num(2));
        // One code entry, in a byte list of depth 11, mixed with the count 1.
        byte[] codes = H(H(Z(0), ByteList(code, 11)), Num(1));
        // One header, placed under a tree of depth 8 and mixed with the count 1.
        byte[] headers = H(Left(ByteList(header, 5), 8), Num(1));
        // Three field roots padded to four leaves.
        Assert.Equal(Tree(state, codes, headers, Z(0)), Of(root));
    }

    [Fact]
    public void Payload_request_round_trips_with_its_root()
    {
        SszExecutionPayloadV1 payload = new()
        {
            ParentHash = new Hash256(Fill(32, 0x11)), FeeRecipient = new Address(Fill(20, 0x22)), BlockNumber = 1, GasLimit = 30_000_000,
            Timestamp = 12, ExtraData = [0xAB], BaseFeePerGas = 7, BlockHash = new Hash256(Fill(32, 0x33)),
            Transactions = [new SszTransaction { Bytes = [0x01, 0x02] }],
        };

        byte[] encoded = NewPayloadV1RequestWire.Encode(new NewPayloadV1RequestWire { ExecutionPayload = payload });
        NewPayloadV1RequestWire.Decode(encoded, out NewPayloadV1RequestWire decoded);
        NewPayloadV1RequestWire.Merkleize(decoded, out UInt256 root);

        Assert.Equal(encoded, NewPayloadV1RequestWire.Encode(decoded));
        // A 4-byte offset to the payload, its 508-byte fixed part, 1 byte of extra data, and one
        // transaction as a 4-byte offset plus 2 bytes.
        Assert.Equal(4 + 508 + 1 + (4 + 2), encoded.Length);
        Assert.Equal(payload.BlockHash, decoded.ExecutionPayload.BlockHash);
        // The 2-byte transaction under a zero tree of depth 25, mixed with its length 2.
        byte[] transaction = H(Left(Chunk(0x01, 0x02), 25), Num(2));
        // Fourteen field roots padded to sixteen: each Z(0) is a field left at zero, Z(3) is an
        // all-zero field of eight chunks, and the extra data hashes with its length 1.
        Assert.Equal(Tree(
            Fill(32, 0x11), Chunk(Fill(20, 0x22)), Z(0), Z(0), Z(3), Z(0), Num(1), Num(30_000_000),
            Z(0), Num(12), H(Chunk(0xAB), Num(1)), Num(7), Fill(32, 0x33), H(Left(transaction, 20), Num(1)), Z(0), Z(0)), Of(root));
    }

    [Fact]
    public void Forkchoice_request_round_trips_with_its_root()
    {
        ForkchoiceUpdatedV1RequestWire request = new()
        {
            ForkchoiceState = new ForkchoiceStateWire { HeadBlockHash = new Hash256(Fill(32, 1)), SafeBlockHash = new Hash256(Fill(32, 2)), FinalizedBlockHash = new Hash256(Fill(32, 3)) },
            PayloadAttributes = [new PayloadAttributesV1Wire { Timestamp = 5, PrevRandao = new Hash256(Fill(32, 4)), SuggestedFeeRecipient = new Address(Fill(20, 5)) }],
        };

        byte[] encoded = ForkchoiceUpdatedV1RequestWire.Encode(request);
        ForkchoiceUpdatedV1RequestWire.Decode(encoded, out ForkchoiceUpdatedV1RequestWire decoded);
        ForkchoiceUpdatedV1RequestWire.Merkleize(decoded, out UInt256 root);

        Assert.Equal(encoded, ForkchoiceUpdatedV1RequestWire.Encode(decoded));
        // Three 32-byte hashes, a 4-byte offset for the attributes list, and one 60-byte element
        // (8 + 32 + 20).
        Assert.Equal(96 + 4 + 60, encoded.Length);
        byte[] state = Tree(Fill(32, 1), Fill(32, 2), Fill(32, 3), Z(0));
        byte[] attributes = Tree(Num(5), Fill(32, 4), Chunk(Fill(20, 5)), Z(0));
        // The attributes list holds at most one element, so its root is that element hashed with
        // the count 1.
        Assert.Equal(H(state, H(attributes, Num(1))), Of(root));
    }

    [Fact]
    public void Blobs_bundle_round_trips_with_its_root()
    {
        byte[] commitment = Fill(48, 0xC0), proof = Fill(48, 0xD0);
        BlobsBundleV2Wire bundle = new() { Commitments = [new SszKzgCommitment { Bytes = commitment }], Proofs = [new SszKzgCommitment { Bytes = proof }], Blobs = [] };

        byte[] encoded = BlobsBundleV2Wire.Encode(bundle);
        BlobsBundleV2Wire.Decode(encoded, out BlobsBundleV2Wire decoded);
        BlobsBundleV2Wire.Merkleize(decoded, out UInt256 root);

        // Three offsets: 12 is the end of the offset table, 60 is 12 plus one 48-byte commitment,
        // 108 is 60 plus one proof; the empty blobs list adds no bytes.
        Assert.Equal([12, 0, 0, 0, 60, 0, 0, 0, 108, 0, 0, 0, .. commitment, .. proof], encoded);
        Assert.Equal(proof, decoded.Proofs![0].Bytes);
        // A 48-byte value's root: one full chunk and one padded chunk.
        byte[] Bytes48(byte[] value) => H(value[..32], Chunk(value[32..]));
        // The two lists sit under trees of different depths (12 and 19), and the empty blobs list
        // is a zero tree mixed with count 0.
        Assert.Equal(Tree(H(Left(Bytes48(commitment), 12), Num(1)), H(Left(Bytes48(proof), 19), Num(1)), H(Z(12), Num(0)), Z(0)), Of(root));
    }

    [Fact]
    public void Payload_body_round_trips_with_its_root()
    {
        ExecutionPayloadBodyV1Wire body = new()
        {
            Transactions = [new SszTransaction { Bytes = [0x01, 0x02] }],
            Withdrawals = [new SszWithdrawal { Index = 1, ValidatorIndex = 2, Address = new Address(Fill(20, 0x44)), Amount = 3 }],
        };

        byte[] encoded = ExecutionPayloadBodyV1Wire.Encode(body);
        ExecutionPayloadBodyV1Wire.Decode(encoded, out ExecutionPayloadBodyV1Wire decoded);
        ExecutionPayloadBodyV1Wire.Merkleize(decoded, out UInt256 root);

        Assert.Equal(encoded, ExecutionPayloadBodyV1Wire.Encode(decoded));
        // Two 4-byte offsets, one transaction as an offset plus 2 bytes, and one fixed 44-byte
        // withdrawal (8 + 8 + 20 + 8).
        Assert.Equal(8 + (4 + 2) + 44, encoded.Length);
        byte[] transaction = H(Left(Chunk(0x01, 0x02), 25), Num(2));
        // The withdrawal's four fields fill four leaves exactly.
        byte[] withdrawal = Tree(Num(1), Num(2), Chunk(Fill(20, 0x44)), Num(3));
        Assert.Equal(H(H(Left(transaction, 20), Num(1)), H(Left(withdrawal, 4), Num(1))), Of(root));
    }

    [Fact]
    public void Client_version_response_round_trips_with_its_root()
    {
        ClientVersionWire version = new() { Code = "VL"u8.ToArray(), Name = "Valteren"u8.ToArray(), Version = "1.0"u8.ToArray(), Commit = [1, 2, 3, 4] };

        byte[] encoded = GetClientVersionResponseWire.Encode(new GetClientVersionResponseWire { Versions = [version] });
        GetClientVersionResponseWire.Decode(encoded, out GetClientVersionResponseWire decoded);
        GetClientVersionResponseWire.Merkleize(decoded, out UInt256 root);

        Assert.Equal(encoded, GetClientVersionResponseWire.Encode(decoded));
        Assert.Equal("Valteren"u8.ToArray(), decoded.Versions[0].Name);
        // The code fits a one-chunk list, the name and version sit in two-chunk lists hashed with
        // their lengths, and the 4-byte commit pads into one chunk.
        byte[] versionRoot = Tree(H(Chunk("VL"u8.ToArray()), Num(2)), H(H(Chunk("Valteren"u8.ToArray()), Z(0)), Num(8)), H(H(Chunk("1.0"u8.ToArray()), Z(0)), Num(3)), Chunk(1, 2, 3, 4));
        // The version list sits under a tree of depth 2, mixed with the count 1.
        Assert.Equal(H(Left(versionRoot, 2), Num(1)), Of(root));
    }

    [Fact]
    public void Truncated_input_is_refused()
    {
        // 191 bytes is one short of the fixed 192.
        Assert.Throws<InvalidDataException>(() => DepositRequest.Decode(new byte[191], out DepositRequest _));
        // 11 bytes cannot hold the 12-byte offset table.
        Assert.Throws<InvalidDataException>(() => ExecutionWitness.Decode(new byte[11], out ExecutionWitness _));
    }

    [Fact]
    public void Over_limit_input_is_refused()
    {
        ForkchoiceUpdatedV1RequestWire request = new() { PayloadAttributes = [new PayloadAttributesV1Wire()] };
        // Appending 60 zero bytes adds a second attributes element to a list whose limit is 1.
        byte[] twoAttributes = [.. ForkchoiceUpdatedV1RequestWire.Encode(request), .. new byte[60]];

        InvalidDataException error = Assert.Throws<InvalidDataException>(() => ForkchoiceUpdatedV1RequestWire.Decode(twoAttributes, out ForkchoiceUpdatedV1RequestWire _));
        Assert.Contains("exceeds SSZ limit 1", error.Message);
        // Encoding refuses a list over its limit as well.
        Assert.Throws<InvalidDataException>(() => ForkchoiceUpdatedV2RequestWire.Encode(new ForkchoiceUpdatedV2RequestWire { PayloadAttributes = [new(), new()] }));
    }

    [Fact]
    public void Bad_offset_is_refused()
    {
        byte[] encoded = PayloadStatusWire.Encode(new PayloadStatusWire { Status = 1, LatestValidHash = [], ValidationError = [] });
        // Overwrites byte 1 with 10, altering an offset that decoding must then reject.
        encoded[1] = 10;

        Assert.Throws<InvalidDataException>(() => PayloadStatusWire.Decode(encoded, out PayloadStatusWire _));
    }

    [Fact]
    public void Code_entry_without_bytes_encodes_as_empty()
    {
        byte[] encoded = SszWitnessCodes.Encode([default(SszWitnessCodes)]);

        // A default entry with no bytes encodes as its single 4-byte offset, 4, pointing just past
        // itself at empty data.
        Assert.Equal([4, 0, 0, 0], encoded);
    }

    [Fact]
    public void Payload_status_prints_as_json()
    {
        object status = new PayloadStatusV2 { Status = "VALID", ExecutionWitness = "w" };

        // ToString prints JSON that uses the declared property names.
        Assert.Contains("\"ExecutionWitness\":\"w\"", status.ToString());
    }
}
