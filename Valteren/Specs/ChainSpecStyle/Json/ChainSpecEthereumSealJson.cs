/*
 * The Ethereum seal of a chain-spec genesis: a nonce read through ULongConverter, and a mix hash.
 */
using System.Text.Json.Serialization;
using Valteren.Core.Crypto;
using Valteren.Serialization.Json;

namespace Valteren.Specs.ChainSpecStyle.Json;

public class ChainSpecEthereumSealJson
{
    [JsonConverter(typeof(ULongConverter))]
    public ulong Nonce { get; set; }

    public Hash256 MixHash { get; set; }
}
