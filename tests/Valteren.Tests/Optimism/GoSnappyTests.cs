/*
 * Checks the Snappy block decoder on a block that ends in an overlapping copy, and its refusals of
 * bad input.
 */
using Valteren.Optimism.CL.P2P;
using Xunit;

namespace Valteren.Tests.Optimism;

public class GoSnappyTests
{
    // "abcabcabcabc": length 12, a 3-byte literal, then a 9-byte copy from offset 3.
    private static readonly byte[] Block = [0x0c, 0x08, (byte)'a', (byte)'b', (byte)'c', 0x15, 0x03];

    [Fact]
    public void Decodes_literal_and_overlapping_copy()
    {
        byte[] output = new byte[12];
        Assert.True(GoSnappy.TryDecode(Block, output));
        Assert.Equal("abcabcabcabc", System.Text.Encoding.ASCII.GetString(output));
    }

    [Fact]
    public void Refuses_truncated_block_and_wrong_destination_size()
    {
        // Dropping the last byte cuts the copy short, so decoding must fail.
        Assert.False(GoSnappy.TryDecode(Block[..^1], new byte[12]));
        // The destination must be exactly the declared decoded length of 12.
        Assert.False(GoSnappy.TryDecode(Block, new byte[11]));
    }
}
