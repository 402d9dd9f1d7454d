/*
 * Holds a block's transactions as either hashes or full RPC objects, one constructor per form, and
 * its converter writes whichever is set as a plain JSON array. Reading infers the form from the
 * first element.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core.Crypto;
using Valteren.Facade.Eth.RpcTransaction;

namespace Valteren.Facade.Eth;

/// <summary>A block's transactions in an RPC block: their hashes, or the full transactions.</summary>
[JsonConverter(typeof(BlockTransactionsConverter))]
public class BlockTransactions
{
    public BlockTransactions(Hash256[] hashes) => Hashes = hashes;

    public BlockTransactions(TransactionForRpc[] transactions) => Transactions = transactions;

    public Hash256[]? Hashes { get; }
    public TransactionForRpc[]? Transactions { get; }
}

/// <summary>Writes <see cref="BlockTransactions"/> as one JSON array of hashes or of transaction objects.</summary>
public class BlockTransactionsConverter : JsonConverter<BlockTransactions>
{
    public override BlockTransactions? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Null) return null;
        JsonElement items = JsonElement.ParseValue(ref reader);
        // An empty array, or one whose first item is not an object, reads as hashes, so [] yields
        // Hashes rather than Transactions.
        return items.GetArrayLength() > 0 && items[0].ValueKind == JsonValueKind.Object
            ? new BlockTransactions(items.Deserialize<TransactionForRpc[]>(options)!)
            : new BlockTransactions(items.Deserialize<Hash256[]>(options)!);
    }

    public override void Write(Utf8JsonWriter writer, BlockTransactions value, JsonSerializerOptions options)
    {
        // Full transactions win if set; otherwise hashes are written, as an empty array when both
        // are null.
        if (value.Transactions is not null) JsonSerializer.Serialize(writer, value.Transactions, options);
        else JsonSerializer.Serialize(writer, value.Hashes ?? [], options);
    }
}
