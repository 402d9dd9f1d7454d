/*
 * One allocated account of a geth-style genesis. Balance and nonce may be absent, and storage is
 * parsed from hex strings by GethGenesisStorageConverter.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Valteren.Int256;

namespace Valteren.Specs.ChainSpecStyle.Json;

public class GethGenesisAllocJson
{
    public UInt256? Balance { get; set; }
    public ulong? Nonce { get; set; }
    public byte[] Code { get; set; }

    [JsonConverter(typeof(GethGenesisStorageConverter))]
    public Dictionary<UInt256, byte[]> Storage { get; set; }
}
