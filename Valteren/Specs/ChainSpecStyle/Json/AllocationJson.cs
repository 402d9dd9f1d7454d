/*
 * One account entry of a chain-spec accounts section: an optional built-in, balance, nonce, code,
 * constructor, string storage and code hash.
 */
using System.Collections.Generic;
using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.Specs.ChainSpecStyle.Json;

public class AllocationJson
{
    public BuiltInJson BuiltIn { get; set; }
    public UInt256? Balance { get; set; }
    public ulong Nonce { get; set; }
    public byte[] Code { get; set; }
    public byte[] Constructor { get; set; }
    public Dictionary<string, string> Storage { get; set; }
    public Hash256 CodeHash { get; set; }
}
