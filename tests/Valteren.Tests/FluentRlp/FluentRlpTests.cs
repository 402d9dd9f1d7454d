/*
 * Exercises the FluentRlp writer and reader by checking encodings against known RLP bytes, reading
 * them back with RlpReader, and requiring RlpReaderException on malformed or duplicate-keyed
 * dictionary input. Writing runs one writer action twice, first through a length writer to size
 * the array and then through a content writer into it. A buffering writer is checked against that
 * two-pass result.
 */
using System.Text;
using Valteren.Serialization.FluentRlp;
using Valteren.Serialization.FluentRlp.Instances;
using Xunit;

namespace Valteren.Tests.FluentRlp;

public class FluentRlpTests
{
    // Measures with a length writer, then writes into exactly that many bytes.
    private static byte[] Encode(RefRlpWriterAction action)
    {
        RlpWriter lengthWriter = RlpWriter.LengthWriter();
        action(ref lengthWriter);
        // The array is exactly the measured size, so the action must write the same bytes on both
        // passes.
        byte[] output = new byte[lengthWriter.Length];
        RlpWriter contentWriter = RlpWriter.ContentWriter(output);
        action(ref contentWriter);
        return output;
    }

    private static string ReadString(scoped ref RlpReader r) => Encoding.ASCII.GetString(r.ReadBytes());

    private static void WriteString(ref RlpWriter w, string s) => w.Write(Encoding.ASCII.GetBytes(s));

    [Fact]
    public void Integers_strings_and_lists_encode_to_known_rlp_and_read_back()
    {
        // Zero encodes as the empty string 0x80, 1024 as the two bytes 04 00 behind prefix 0x82,
        // and "dog" as three bytes behind 0x83. The list's two 4-byte items total 8 bytes, hence
        // the list prefix 0xc8.
        Assert.Equal("80", Convert.ToHexStringLower(Encode(static (ref w) => w.Write(0))));
        Assert.Equal("820400", Convert.ToHexStringLower(Encode(static (ref w) => w.Write(1024))));
        Assert.Equal("83646f67", Convert.ToHexStringLower(Encode(static (ref w) => WriteString(ref w, "dog"))));
        byte[] list = Encode(static (ref w) => w.Write(["cat", "dog"], WriteString));
        Assert.Equal("c88363617483646f67", Convert.ToHexStringLower(list));

        UInt128 wide = UInt128.MaxValue - 5;
        byte[] integers = Encode(static (ref w) => w.WriteSequence(static (ref w) =>
        {
            w.Write(0);
            w.Write(1024);
            w.Write(UInt128.MaxValue - 5);
        }));
        RlpReader reader = new(integers);
        (int zero, long kilo, UInt128 read) = reader.ReadSequence(0, static (scoped ref r, _) =>
            (r.ReadInteger<int>(), r.ReadInteger<long>(), r.ReadInteger<UInt128>()));
        Assert.Equal((0, 1024L, wide), (zero, kilo, read));
        // HasNext being false shows that the sequence consumed every input byte.
        Assert.False(reader.HasNext);

        reader = new(list);
        Assert.Equal(["cat", "dog"], reader.ReadArray(ReadString));
    }

    [Fact]
    public void Buffering_writer_splices_long_list_prefixes()
    {
        // Twenty 4-byte items make an 80-byte (0x50) payload, beyond the 55-byte short-list limit,
        // so the inner list takes the long prefix f850. The outer payload is then 2 + 80 = 82
        // (0x52), giving f852, so the size of each prefix depends on the content written after it.
        static void Nested(ref RlpWriter w) => w.WriteSequence(static (ref w) =>
            w.WriteSequence(static (ref w) => { for (int i = 0; i < 20; i++) WriteString(ref w, "dog"); }));
        string expected = "f852f850" + string.Concat(Enumerable.Repeat("83646f67", 20));

        RlpWriter writer = RlpWriter.BufferingWriter();
        Nested(ref writer);
        byte[] buffered = new byte[writer.Length];
        writer.CopyBufferedTo(buffered);
        writer.ReturnBuffers();

        Assert.Equal(expected, Convert.ToHexStringLower(buffered));
        Assert.Equal(expected, Convert.ToHexStringLower(Encode(Nested)));
    }

    [Fact]
    public void Array_converter_round_trips()
    {
        // 0 encodes as the single byte 0x80 and 1000 through 39000 as two bytes behind a prefix.
        // That gives 1 + 39 × 3 = 118 bytes, which needs a long list prefix.
        int[] values = [.. Enumerable.Range(0, 40).Select(i => i * 1000)];
        byte[] encoded = Encode((ref w) => w.Write(values, Int32RlpConverter.Write));
        RlpReader reader = new(encoded);
        Assert.Equal(values, reader.ReadArray<int>(Int32RlpConverter.Read));
        Assert.False(reader.HasNext);
    }

    [Fact]
    public void Dictionary_converter_round_trips()
    {
        // 0 needs no payload bytes and ulong.MaxValue needs all eight, covering both ends of the
        // value width.
        Dictionary<string, ulong> values = new() { ["cat"] = 0, ["dog"] = 1024, ["fox"] = ulong.MaxValue };
        byte[] encoded = Encode((ref w) => w.Write(values, WriteString, UInt64RlpConverter.Write));
        RlpReader reader = new(encoded);
        Assert.Equal(values, reader.ReadDictionary<string, ulong>(ReadString, UInt64RlpConverter.Read));
    }

    [Fact]
    public void Dictionary_with_duplicate_key_is_refused()
    {
        // [[1, 5], [1, 6]]
        RlpReaderException e = Assert.Throws<RlpReaderException>(() => ReadIntDictionary("c6c20105c20106"));
        // Both entries decode well, so the refusal comes from the second entry repeating key 1.
        Assert.Contains("duplicate key", e.Message);
    }

    [Theory]
    [InlineData("c4c20105")]         // outer list runs past the end
    [InlineData("c4c3018105")]       // 81 05: a byte below 128 with a prefix
    [InlineData("c5c40182" + "0005")] // integer with a leading zero byte
    [InlineData("c4f8020105")]       // long list prefix for a 2-byte payload
    [InlineData("c7c60184ffffffff")] // value does not fit in int
    [InlineData("c4c3010203")]       // entry with an unread third item
    [InlineData("c3820105")]         // byte string where an entry list belongs
    [InlineData("c5c4b9000105")]     // long string length with a leading zero byte
    public void Malformed_input_is_refused(string hex)
        => Assert.Throws<RlpReaderException>(() => ReadIntDictionary(hex));

    /// <summary>
    /// Each entry must be a two-item list holding a ulong key and an int value, and each malformed
    /// row breaks that shape or the RLP rules in one way.
    /// </summary>
    private static Dictionary<ulong, int> ReadIntDictionary(string hex)
    {
        RlpReader reader = new(Convert.FromHexString(hex));
        return reader.ReadDictionary(static (scoped ref r) => r.ReadInteger<ulong>(), static (scoped ref r) => r.ReadInteger<int>());
    }
}
