using Valteren.Core.Crypto;
using Valteren.Serialization.FluentRlp;
using Valteren.Serialization.Rlp;

namespace Valteren.Merge.Plugin.Data;

/// <summary>
/// The root of a Merkle Patricia trie built at once from all its entries, as a block's transaction and
/// withdrawal roots are: item i under the key RLP(i).
/// </summary>
internal static class TrieRoot
{
    public static Hash256 Of(IReadOnlyList<byte[]> items)
    {
        List<(byte[] Key, byte[] Value)> entries = new(items.Count);
        for (int i = 0; i < items.Count; i++) entries.Add((Rlp.Encode(i, static (ref RlpWriter writer, int index) => writer.Write(index)), items[i]));
        return Of(entries);
    }

    public static Hash256 Of(IEnumerable<(byte[] Key, byte[] Value)> entries)
    {
        List<(byte[] Nibbles, byte[] Value)> items = [.. entries.Select(static e => (ToNibbles(e.Key), e.Value))];
        return items.Count == 0 ? Keccak.EmptyTreeHash : Keccak.Compute(Node(items, 0));
    }

    private static byte[] ToNibbles(byte[] key)
    {
        byte[] nibbles = new byte[key.Length * 2];
        for (int i = 0; i < key.Length; i++)
        {
            nibbles[2 * i] = (byte)(key[i] >> 4);
            nibbles[2 * i + 1] = (byte)(key[i] & 0x0F);
        }

        return nibbles;
    }

    /// <summary>The RLP of the node holding <paramref name="items"/>, whose keys agree on their first <paramref name="depth"/> nibbles.</summary>
    private static byte[] Node(List<(byte[] Nibbles, byte[] Value)> items, int depth)
    {
        if (items.Count == 1)
        {
            (byte[] nibbles, byte[] value) = items[0];
            return Rlp.Encode((Path: HexPrefix(nibbles.AsSpan(depth), leaf: true), value), static (ref RlpWriter writer, (byte[] Path, byte[] Value) leaf) =>
                writer.WriteSequence(leaf, static (ref RlpWriter writer, (byte[] Path, byte[] Value) leaf) =>
                {
                    writer.Write(leaf.Path);
                    writer.Write(leaf.Value);
                }));
        }

        int shared = SharedLength(items, depth);
        if (shared > 0)
        {
            byte[] path = HexPrefix(items[0].Nibbles.AsSpan(depth, shared), leaf: false);
            byte[] child = Node(items, depth + shared);
            return Rlp.Encode((path, child), static (ref RlpWriter writer, (byte[] Path, byte[] Child) extension) =>
                writer.WriteSequence(extension, static (ref RlpWriter writer, (byte[] Path, byte[] Child) extension) =>
                {
                    writer.Write(extension.Path);
                    WriteReference(ref writer, extension.Child);
                }));
        }

        byte[]?[] children = new byte[]?[16];
        byte[] branchValue = [];
        for (int nibble = 0; nibble < 16; nibble++)
        {
            List<(byte[] Nibbles, byte[] Value)> group = items.FindAll(item => item.Nibbles.Length > depth && item.Nibbles[depth] == nibble);
            if (group.Count > 0) children[nibble] = Node(group, depth + 1);
        }

        foreach ((byte[] nibbles, byte[] value) in items)
        {
            if (nibbles.Length == depth) branchValue = value;
        }

        return Rlp.Encode((children, branchValue), static (ref RlpWriter writer, (byte[]?[] Children, byte[] Value) branch) =>
            writer.WriteSequence(branch, static (ref RlpWriter writer, (byte[]?[] Children, byte[] Value) branch) =>
            {
                foreach (byte[]? child in branch.Children)
                {
                    if (child is null) writer.Write(ReadOnlySpan<byte>.Empty);
                    else WriteReference(ref writer, child);
                }

                writer.Write(branch.Value);
            }));
    }

    /// <summary>A child under 32 bytes sits in its parent as it is; a longer one by its hash.</summary>
    private static void WriteReference(ref RlpWriter writer, byte[] child)
    {
        if (child.Length < 32) writer.WriteEncoded(child);
        else writer.Write(Keccak.Compute(child).Bytes);
    }

    private static int SharedLength(List<(byte[] Nibbles, byte[] Value)> items, int depth)
    {
        int shared = items[0].Nibbles.Length - depth;
        foreach ((byte[] nibbles, _) in items)
        {
            shared = Math.Min(shared, nibbles.Length - depth);
            int i = 0;
            while (i < shared && nibbles[depth + i] == items[0].Nibbles[depth + i]) i++;
            shared = i;
        }

        return shared;
    }

    /// <summary>Hex-prefix encoding: a flag nibble (2 for a leaf, +1 for an odd length), padded to whole bytes.</summary>
    private static byte[] HexPrefix(ReadOnlySpan<byte> nibbles, bool leaf)
    {
        bool odd = nibbles.Length % 2 == 1;
        byte[] path = new byte[nibbles.Length / 2 + 1];
        int flag = (leaf ? 2 : 0) + (odd ? 1 : 0);
        path[0] = (byte)(flag << 4 | (odd ? nibbles[0] : 0));
        for (int i = odd ? 1 : 0, j = 1; i < nibbles.Length; i += 2, j++) path[j] = (byte)(nibbles[i] << 4 | nibbles[i + 1]);
        return path;
    }
}
