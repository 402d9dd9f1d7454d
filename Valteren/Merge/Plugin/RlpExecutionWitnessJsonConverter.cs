/*
 * Converts a Witness to and from one JSON string: the hex of an RLP list of four lists of byte
 * strings, in the order codes, state, keys, headers. Read decodes the hex with RlpReader and wraps
 * each inner list in an ArrayPoolList. Write encodes the same four lists with RlpWriter and writes
 * the bytes as hex. The two methods agree only through that shared order.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Consensus.Stateless;
using Valteren.Core.Collections;
using Valteren.Core.Extensions;
using Valteren.Serialization.FluentRlp;
using Valteren.Serialization.Rlp;

namespace Valteren.Merge.Plugin;

/// <summary>An execution witness as one hex string: the RLP list of its codes, state nodes, keys and headers, each a list of byte strings.</summary>
public sealed class RlpExecutionWitnessJsonConverter : JsonConverter<Witness>
{
    public override Witness? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Null) return null;
        byte[] rlp = Bytes.FromHexString(reader.GetString()!);
        RlpReader rlpReader = new(rlp);
        // The callback reads exactly four inner lists. ReadSequence throws if the outer list has
        // more, and ReadHeader throws if it has fewer.
        byte[][][] lists = rlpReader.ReadSequence(0, static (scoped ref RlpReader fields, int _) =>
        {
            byte[][][] lists = new byte[4][][];
            for (int i = 0; i < lists.Length; i++)
            {
                lists[i] = fields.ReadSequence(0, static (scoped ref RlpReader items, int _) =>
                {
                    // Items are copied out with ToArray because the spans point into the rlp
                    // buffer, and an item that is itself a list throws.
                    List<byte[]> list = [];
                    while (items.HasNext) list.Add(items.ReadBytes().ToArray());
                    return list.ToArray();
                });
            }

            return lists;
        });
        rlpReader.CheckEnd();
        return new Witness
        {
            Codes = new ArrayPoolList<byte[]>(lists[0].Length, lists[0]),
            State = new ArrayPoolList<byte[]>(lists[1].Length, lists[1]),
            Keys = new ArrayPoolList<byte[]>(lists[2].Length, lists[2]),
            Headers = new ArrayPoolList<byte[]>(lists[3].Length, lists[3]),
        };
    }

    public override void Write(Utf8JsonWriter writer, Witness value, JsonSerializerOptions options)
    {
        byte[] rlp = Rlp.Encode(value, static (ref RlpWriter rlpWriter, Witness witness) =>
            rlpWriter.WriteSequence(witness, static (ref RlpWriter fields, Witness witness) =>
            {
                // This order must match the indexes 0 to 3 that Read uses.
                foreach (IOwnedReadOnlyList<byte[]> list in new[] { witness.Codes, witness.State, witness.Keys, witness.Headers })
                {
                    fields.WriteSequence(list, static (ref RlpWriter items, IOwnedReadOnlyList<byte[]> list) =>
                    {
                        foreach (byte[] item in list) items.Write(item);
                    });
                }
            }));
        writer.WriteStringValue(rlp.ToHexString(true));
    }
}
