/*
 * Checks that the hand-written JSON writers for receipts and logs produce exactly the text the
 * shared EthereumJsonSerializer options produce. It also checks that a trace filter request
 * survives a round trip through those options. Receipt() supplies one fixture receipt, and Write
 * drives a converter directly after proving it has built its state.
 */
using System.Reflection;
using System.Text;
using System.Text.Json;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.Serialization.Json;
using Xunit;

namespace Valteren.Tests.JsonRpcData;

public class RpcDataJsonTests
{
    /// <summary>
    /// Fixed sender and hashes, so every run writes the same JSON.
    /// </summary>
    private static readonly Address Sender = new("0x00000000000000000000000000000000000000aa");
    private static readonly Hash256 BlockHash = Keccak.Compute("block"u8);
    private static readonly Hash256 TxHash = Keccak.Compute("tx"u8);

    /// <summary>
    /// Fixture receipt with two logs: one with data and a topic, one with neither, so both shapes
    /// of log get written.
    /// </summary>
    private static TxReceipt Receipt() => new()
    {
        TxType = TxType.EIP1559,
        StatusCode = 1,
        BlockNumber = 7,
        BlockHash = BlockHash,
        TxHash = TxHash,
        Index = 2,
        GasUsed = 21_000,
        GasUsedTotal = 63_000,
        Sender = Sender,
        ContractAddress = new Address("0x00000000000000000000000000000000000000cc"),
        Bloom = Bloom.Empty,
        Logs =
        [
            new LogEntry(Sender, [1, 2, 3], [Keccak.Compute("topic"u8)]),
            new LogEntry(Sender, [], []),
        ],
    };

    // The writer's own path runs only when it builds a state for the options; without one it hands the value to the
    // serializer, which would make the comparisons below hold trivially.
    private static string Write<T>(System.Text.Json.Serialization.JsonConverter<T> converter, T value)
    {
        // CreateState is looked up by name among the non-public instance methods; if no such
        // method exists the lookup returns null and the Invoke call throws, failing the test.
        object? state = converter.GetType().GetMethod("CreateState", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(converter, [EthereumJsonSerializer.JsonOptions, EthereumJsonSerializer.JsonOptions]);
        Assert.NotNull(state);

        using MemoryStream stream = new();
        // The writer is disposed in an inner block, which flushes it into the stream before the
        // stream is read.
        using (Utf8JsonWriter writer = new(stream))
        {
            converter.Write(writer, value, EthereumJsonSerializer.JsonOptions);
        }
        return Encoding.UTF8.GetString(stream.ToArray());
    }

    [Fact]
    public void Receipt_writer_writes_what_the_shared_serializer_writes()
    {
        // Wraps the fixture receipt with its hash, gas details and the other arguments that
        // ReceiptForRpc takes.
        ReceiptForRpc receipt = new(TxHash, Receipt(), 1_700_000_000, new TxGasInfo(5, 3, 131_072), 4);

        string written = Write(new ReceiptForRpcJsonWriter(), receipt);

        Assert.Equal(JsonSerializer.Serialize(receipt, EthereumJsonSerializer.JsonOptions), written);
        // Also pins one value: the first log's index is written as the hex string 0x5.
        Assert.Contains("\"logIndex\":\"0x5\"", written);
    }

    [Fact]
    public void Log_writer_writes_what_the_shared_serializer_writes()
    {
        TxReceipt receipt = Receipt();
        // Builds the RPC form of the receipt's first log.
        LogEntryForRpc log = new(receipt, receipt.Logs![0], 1_700_000_000, 9);

        Assert.Equal(JsonSerializer.Serialize(log, EthereumJsonSerializer.JsonOptions), Write(new LogEntryForRpcJsonWriter(), log));
    }

    [Fact]
    public void Trace_filter_round_trips_through_the_shared_options()
    {
        // Sets every kind of member: a named block tag, a numbered block, a hash, an address list
        // and both paging counts.
        TraceFilterForRpc filter = new()
        {
            FromBlock = BlockParameter.Latest,
            ToBlock = new BlockParameter(16),
            BlockHash = BlockHash,
            FromAddress = [Sender],
            After = 3,
            Count = 5,
        };

        string json = JsonSerializer.Serialize(filter, EthereumJsonSerializer.JsonOptions);
        TraceFilterForRpc back = JsonSerializer.Deserialize<TraceFilterForRpc>(json, EthereumJsonSerializer.JsonOptions)!;

        // The re-read filter serializes to the same text, so no member is lost or changed on the
        // way back.
        Assert.Equal(json, JsonSerializer.Serialize(back, EthereumJsonSerializer.JsonOptions));
        // Block parameters keep their kind: a tag stays a tag and a number stays a number.
        Assert.Equal(BlockParameterType.Latest, back.FromBlock!.Type);
        Assert.Equal(16L, back.ToBlock!.BlockNumber);
    }
}
