/*
 * Serves block bodies over SSZ REST, either for a list of block hashes (POST) or for a range of
 * main-chain block numbers (GET). Each handler looks the blocks up through the block finder. When
 * the path has a trailing segment, it narrows the blocks with the fork filter. Both then hand the
 * array to the shared writer, which turns it into v1 or v2 entries in the same order. A block that
 * was not found stays null all the way through and comes out as an entry with no body.
 */
using System.Buffers;
using Microsoft.AspNetCore.Http;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Specs;
using Valteren.JsonRpc;
using Valteren.Serialization.Rlp;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

/// <summary>
/// The bodies of blocks the node holds, v1 (transactions and withdrawals) or v2 (and the block access list), as
/// entries that say whether the block is available. With a fork named after the version (<c>…/v1/cancun</c>) only
/// the bodies of that fork's blocks are given.
/// </summary>
public abstract class PayloadBodiesSszHandler(IBlockFinder blockFinder, ISpecProvider specProvider) : SszEndpointHandlerBase
{
    /// <summary>
    /// Upper bound on the count query parameter of the range handler; a count of 33 is rejected
    /// before any block is looked up.
    /// </summary>
    public const int MaxCount = 32;

    protected IBlockFinder BlockFinder { get; } = blockFinder;

    protected ISpecProvider SpecProvider { get; } = specProvider;

    public override string Resource => "payloads/bodies";

    /// <summary>
    /// Only version 1 selects the v1 wire; every other version value is written as v2. The entries
    /// keep the length and order of blocks, so entry i always answers request item i, and a null
    /// block becomes an entry built with no properties set.
    /// </summary>
    protected static Task WriteBodiesAsync(HttpContext ctx, int version, Block?[] blocks)
    {
        if (version == 1)
        {
            PayloadBodiesV1ResponseWire v1 = new()
            {
                Entries = [.. blocks.Select(static block => block is null ? new BodyEntryV1Wire() : new BodyEntryV1Wire
                {
                    Available = true,
                    Body = new ExecutionPayloadBodyV1Wire { Transactions = Transactions(block), Withdrawals = Withdrawals(block) },
                })],
            };
            return WriteSszResultAsync(ctx, ResultWrapper<PayloadBodiesV1ResponseWire>.Success(v1), SszCodec.Write);
        }

        // The v2 entry repeats the v1 fields and adds the block access list, which is written as
        // an empty byte array when the block has none stored.
        PayloadBodiesV2ResponseWire v2 = new()
        {
            Entries = [.. blocks.Select(static block => block is null ? new BodyEntryV2Wire() : new BodyEntryV2Wire
            {
                Available = true,
                Body = new ExecutionPayloadBodyV2Wire
                {
                    Transactions = Transactions(block),
                    Withdrawals = Withdrawals(block),
                    BlockAccessList = block.EncodedBlockAccessList ?? [],
                },
            })],
        };
        return WriteSszResultAsync(ctx, ResultWrapper<PayloadBodiesV2ResponseWire>.Success(v2), SszCodec.Write);
    }

    /// <summary>
    /// Encodes each transaction with the SkipTypedWrapping behaviour, keeping the block's
    /// transaction order.
    /// </summary>
    private static SszTransaction[] Transactions(Block block) =>
        [.. block.Transactions.Select(static tx => new SszTransaction { Bytes = TxDecoder.Encode(tx, RlpBehaviors.SkipTypedWrapping) })];

    /// <summary>
    /// A block whose withdrawals are null gets an empty list instead of a null reference.
    /// </summary>
    private static SszWithdrawal[] Withdrawals(Block block) =>
        [.. (block.Withdrawals ?? []).Select(static w => w.ToSszWithdrawal())];
}

/// <summary>POST payloads/bodies/v{1,2}[/fork]: the bodies of the blocks whose hashes the request lists (at most 32).</summary>
public sealed class GetPayloadBodiesByHashSszHandler(IBlockFinder blockFinder, ISpecProvider specProvider) : PayloadBodiesSszHandler(blockFinder, specProvider)
{
    public override string HttpMethod => "POST";

    public override Task HandleAsync(HttpContext ctx, int version, ReadOnlyMemory<char> extra, ReadOnlySequence<byte> body)
    {
        // A request whose hash list is null is treated as empty, giving a response with no
        // entries.
        GetPayloadBodiesByHashRequestWire.Decode(body, out GetPayloadBodiesByHashRequestWire request);
        Hash256[] hashes = request.BlockHashes ?? [];
        // One lookup per hash, so duplicate hashes give duplicate entries. A hash that is not
        // found keeps its slot as null.
        Block?[] blocks = [.. hashes.Select(hash => BlockFinder.FindBlock(hash))];
        // A non-empty extra is taken as a fork name; the hash array is passed along so the filter
        // can match the blocks against their requested hashes.
        if (!extra.IsEmpty) blocks = BodiesForkFilter.FilterByHash<Block>(blocks!, hashes, extra.ToString(), BlockFinder, SpecProvider);
        return WriteBodiesAsync(ctx, version, blocks);
    }
}

/// <summary>
/// GET payloads/bodies/v{1,2}[/fork]?start=S&amp;count=C: the bodies of main chain blocks S to S+C-1 (at most 32),
/// cut after the head.
/// </summary>
public sealed class GetPayloadBodiesByRangeSszHandler(IBlockFinder blockFinder, ISpecProvider specProvider) : PayloadBodiesSszHandler(blockFinder, specProvider)
{
    public override string HttpMethod => "GET";

    public override Task HandleAsync(HttpContext ctx, int version, ReadOnlyMemory<char> extra, ReadOnlySequence<byte> body)
    {
        // The two reads short-circuit, so count is only read when start is valid. On failure,
        // error holds the task that answers the request, and it is returned as is.
        if (!QueryParams.TryReadUlong(ctx, "start", static start => start >= 1, "a block number of at least 1", out ulong start, out Task? error)
            || !QueryParams.TryReadUlong(ctx, "count", static count => count is >= 1 and <= MaxCount, $"1 to {MaxCount}", out ulong count, out error))
        {
            return error;
        }

        // With no head known, head counts as 0, so every start of at least 1 yields an empty
        // range.
        ulong head = BlockFinder.Head?.Number ?? 0;
        // The range is cut at the head. For example, start 10, count 32 and head 20 give end =
        // min(41, 20) = 20, which is 11 blocks. With start 25 and head 20, start exceeds end and
        // no blocks are read.
        ulong end = Math.Min(start + count - 1, head);
        // The int cast holds because end − start + 1 is at most MaxCount. A number with no block
        // stays null in its slot.
        Block?[] blocks = start > end ? [] : [.. Enumerable.Range(0, (int)(end - start + 1)).Select(i => BlockFinder.FindBlock(start + (ulong)i))];
        // The range filter gets start rather than hashes, so it can tell which block number each
        // slot stands for.
        if (!extra.IsEmpty) blocks = BodiesForkFilter.FilterByRange<Block>(blocks!, start, extra.ToString(), BlockFinder, SpecProvider);
        return WriteBodiesAsync(ctx, version, blocks);
    }
}
