/*
 * Round-trips a Payment through EthereumJsonSerializer.JsonOptions to pin the Ethereum JSON forms:
 * camelCase names, null members left out, quantities as 0x hex, and addresses, hashes and bytes as
 * 0x hex strings. It also checks that decimal quantities are still read. The last test registers
 * resolvers at three priorities on the shared static options and checks which one answers. Those
 * resolvers answer only for Ranked, so Payment still goes through the reflection path.
 */
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization.Json;
using Xunit;

namespace Valteren.Tests.Core;

public class EthereumJsonSerializerTests
{
    public sealed class Payment
    {
        public Address? From { get; set; }
        public Hash256? BlockHash { get; set; }
        public UInt256? Value { get; set; }
        public ulong Number { get; set; }
        public byte[]? Input { get; set; }
        public string? Memo { get; set; }
    }

    [Fact]
    public void Writes_ethereum_hex_forms_and_reads_them_back()
    {
        Payment payment = new()
        {
            From = new Address("0x00000000000000000000000000000000000000ff"),
            BlockHash = Keccak.OfAnEmptyString,
            Value = new UInt256(0, 1UL << 32, 0, 0), // 0x1000000000000000000000000
            Number = 26,
            Input = [1, 2],
        };

        // Number 26 is written as "0x1a". Value has 1 << 32 in its second 64-bit limb, making it
        // 2^96: 0x1 followed by 24 zeros. Memo is null and so is absent from the output.
        string json = JsonSerializer.Serialize(payment, EthereumJsonSerializer.JsonOptions);

        Assert.Equal("{\"from\":\"0x00000000000000000000000000000000000000ff\","
            + "\"blockHash\":\"0xc5d2460186f7233c927e7db2dcc703c0e500b653ca82273b7bfad8045d85a470\","
            + "\"value\":\"0x1000000000000000000000000\",\"number\":\"0x1a\",\"input\":\"0x0102\"}", json);
        Payment back = JsonSerializer.Deserialize<Payment>(json, EthereumJsonSerializer.JsonOptions)!;
        Assert.Equal(payment.From, back.From);
        Assert.Equal(payment.BlockHash, back.BlockHash);
        Assert.Equal(payment.Value, back.Value);
        Assert.Equal(26UL, back.Number);
        Assert.Equal(payment.Input, back.Input);
    }

    [Fact]
    public void Reads_decimal_quantities_and_rejects_a_short_address()
    {
        Payment payment = JsonSerializer.Deserialize<Payment>("{\"value\":12345678901234567890123,\"number\":\"26\"}", EthereumJsonSerializer.JsonOptions)!;
        // 669 * 2^64 + 4807115922877859019 = 12345678901234567890123, so a bare JSON number beyond
        // ulong's range lands in the low two limbs.
        Assert.Equal(new UInt256(4807115922877859019, 669, 0, 0), payment.Value); // 12345678901234567890123
        // "26" without a 0x prefix is read as decimal 26, not as hex 0x26.
        Assert.Equal(26UL, payment.Number);

        // The address has 38 hex digits, 19 bytes, one byte short of an address, so reading it
        // throws JsonException.
        Assert.Throws<JsonException>(() =>
            JsonSerializer.Deserialize<Payment>("{\"from\":\"0x00000000000000000000000000000000000000\"}", EthereumJsonSerializer.JsonOptions));
    }

    public sealed class Ranked { public int Rank { get; set; } }

    [Fact]
    public void Asks_resolvers_by_priority_then_reflection()
    {
        // The three resolvers differ only in the name they give Ranked's property. "plugin" wins
        // over both the low one added before it and the normal one added after it, so Plugin
        // priority is asked first.
        EthereumJsonSerializer.AddTypeInfoResolver(RenamingResolver("low"), JsonTypeInfoResolverPriority.LowPriority);
        EthereumJsonSerializer.AddTypeInfoResolver(RenamingResolver("plugin"), JsonTypeInfoResolverPriority.Plugin);
        EthereumJsonSerializer.AddTypeInfoResolver(RenamingResolver("normal"));

        Assert.Equal("{\"plugin\":3}", JsonSerializer.Serialize(new Ranked { Rank = 3 }, EthereumJsonSerializer.JsonOptions));
        // No added resolver knows Payment, so it falls back to reflection and still gets the
        // Ethereum forms. Number is written as "0x0" because a ulong is never null, and Memo is
        // the only other member since the rest are null.
        Assert.Equal("{\"number\":\"0x0\",\"memo\":\"m\"}", JsonSerializer.Serialize(new Payment { Memo = "m" }, EthereumJsonSerializer.JsonOptions));
    }

    // A resolver that knows only Ranked and names its one property after itself.
    private static IJsonTypeInfoResolver RenamingResolver(string name) => new OnlyRanked(new DefaultJsonTypeInfoResolver
    {
        Modifiers = { info => { if (info.Type == typeof(Ranked)) info.Properties[0].Name = name; } }
    });

    /// <summary>
    /// Returning null for every other type sends the lookup on to the next resolver, which is how
    /// Payment reaches reflection.
    /// </summary>
    private sealed class OnlyRanked(IJsonTypeInfoResolver inner) : IJsonTypeInfoResolver
    {
        public JsonTypeInfo? GetTypeInfo(Type type, JsonSerializerOptions options) =>
            type == typeof(Ranked) ? inner.GetTypeInfo(type, options) : null;
    }
}
