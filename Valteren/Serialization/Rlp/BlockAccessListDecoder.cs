using Valteren.Core;
using Valteren.Core.BlockAccessLists;
using Valteren.Serialization.FluentRlp;
using Valteren.Serialization.FluentRlp.Instances;

namespace Valteren.Serialization.Rlp;

/// <summary>
/// A block access list (EIP-7928) is a list of account changes, each [address, storage changes, storage reads,
/// balance changes, nonce changes, code changes]. Storage changes are [slot, [[index, value], …]]; reads are slots;
/// the other changes are [index, value] pairs.
/// </summary>
public static class BlockAccessListDecoder
{
    public static bool TryDecode(ReadOnlySpan<byte> rlp, out ReadOnlyBlockAccessList? blockAccessList, out string? error)
    {
        try
        {
            RlpReader reader = new(rlp);
            Address[] accounts = reader.ReadArray(static (scoped ref RlpReader entries) => entries.ReadSequence(0, ReadAccount));
            reader.CheckEnd();
            blockAccessList = new ReadOnlyBlockAccessList(accounts);
            error = null;
            return true;
        }
        catch (RlpReaderException e)
        {
            blockAccessList = null;
            error = $"Invalid block access list: {e.Message}";
            return false;
        }
    }

    private static Address ReadAccount(scoped ref RlpReader fields, int _)
    {
        Address address = new(fields.ReadFixed(Address.Size));
        ReadList(ref fields, static (scoped ref RlpReader slot, int _) =>
        {
            slot.ReadBytes();
            ReadList(ref slot, ReadPair);
            return 0;
        });
        ReadList(ref fields, static (scoped ref RlpReader items, int _) =>
        {
            items.ReadBytes();
            return 0;
        }, listItems: false);
        for (int i = 0; i < 3; i++) ReadList(ref fields, ReadPair);
        return address;
    }

    private static int ReadPair(scoped ref RlpReader pair, int _)
    {
        pair.ReadInteger<ushort>();
        pair.ReadBytes();
        return 0;
    }

    /// <summary>Reads a list whose items are lists read by <paramref name="item"/>, or byte strings.</summary>
    private static void ReadList(scoped ref RlpReader reader, RefRlpReaderFunc<int, int> item, bool listItems = true)
        => reader.ReadSequence((item, listItems), static (scoped ref RlpReader items, (RefRlpReaderFunc<int, int> Item, bool ListItems) ctx) =>
        {
            while (items.HasNext)
            {
                if (ctx.ListItems) items.ReadSequence(0, ctx.Item);
                else ctx.Item(ref items, 0);
            }
            return 0;
        });
}
