/*
 * Turns a geth-style genesis JSON file into a ChainSpec, and from that into a spec provider.
 * LoadChainSpec reads the text, deserializes it through the shared Ethereum JSON serializer and
 * requires a config section. Read and parse failures come out as FileNotFoundException or
 * InvalidDataException, with the path in the message and the original error as the inner
 * exception. ToChainSpec then fills the chain fields, genesis state and fork list, and lets each
 * engine parameter set finish the spec.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text.Json;
using Valteren.Core.Specs;
using Valteren.Evm.State;
using Valteren.Serialization.Json;
using Valteren.Specs.ChainSpecStyle.Json;

namespace Valteren.Specs.ChainSpecStyle;

/// <summary>Reads a geth-style genesis file into a chain spec and its spec provider.</summary>
public static class GethGenesisLoader
{
    /// <summary>
    /// The spec provider of the genesis file at <paramref name="path"/>. A missing, unreadable or malformed file
    /// throws <see cref="InvalidDataException"/> (or <see cref="FileNotFoundException"/>) naming the path.
    /// </summary>
    public static ISpecProvider LoadSpecProvider(string path) => new ChainSpecBasedSpecProvider(LoadChainSpec(path));

    /// <summary>
    /// Reads, parses and checks the file, then hands the parsed genesis to ToChainSpec.
    /// </summary>
    public static ChainSpec LoadChainSpec(string path)
    {
        string text;
        try
        {
            // FileNotFoundException and DirectoryNotFoundException both derive from IOException,
            // so this missing-file clause has to stay above the IOException clause or a missing
            // file would be reported as unreadable.
            text = File.ReadAllText(path);
        }
        catch (Exception e) when (e is FileNotFoundException or DirectoryNotFoundException)
        {
            throw new FileNotFoundException($"The genesis file '{path}' does not exist.", path, e);
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException or ArgumentException)
        {
            // ArgumentNullException derives from ArgumentException, so a null or empty path is
            // reported here as unreadable.
            throw new InvalidDataException($"The genesis file '{path}' cannot be read: {e.Message}", e);
        }

        GethGenesisJson? genesis;
        try
        {
            // The JSON literal null deserializes to a null genesis, which the config check below
            // rejects.
            genesis = EthereumJsonSerializer.Deserialize<GethGenesisJson>(text);
        }
        catch (JsonException e)
        {
            throw new InvalidDataException($"The genesis file '{path}' is not a valid geth-style genesis: {e.Message}", e);
        }

        // After this check ToChainSpec may assume Config is non-null.
        if (genesis?.Config is null)
        {
            throw new InvalidDataException($"The genesis file '{path}' has no \"config\" section.");
        }

        return ToChainSpec(genesis);
    }

    internal static ChainSpec ToChainSpec(GethGenesisJson genesis)
    {
        // The null-forgiving operator depends on callers checking Config first, as LoadChainSpec
        // does.
        GethGenesisConfigJson config = genesis.Config!;
        // One engine provider supplies the seal engine type and serves as the parameters provider,
        // and its parameter sets run at the end.
        GethGenesisEngineParametersProvider engine = new(config);
        // The chain id is also used as the network id. A missing alloc gives an empty state, and
        // each account defaults to balance 0, nonce 0, empty code and empty storage, with storage
        // keys widened from UInt256 to BigInteger.
        ChainSpec chainSpec = new()
        {
            ChainId = config.ChainId,
            NetworkId = config.ChainId,
            GenesisTimestamp = genesis.Timestamp,
            TerminalTotalDifficulty = config.TerminalTotalDifficulty,
            SealEngineType = engine.SealEngineType,
            EngineChainSpecParametersProvider = engine,
            GenesisState = WorldState.Empty.With((genesis.Alloc ?? []).Select(static a => (a.Key, new Account(a.Value.Balance ?? BigInteger.Zero,
                a.Value.Nonce ?? 0, a.Value.Code ?? [], (a.Value.Storage ?? []).ToImmutableDictionary(static s => (BigInteger)s.Key, static s => s.Value))))),
        };

        // Each tuple is a name, an activation block and an activation timestamp. The first twelve
        // forks start by block and the rest by time, and a null value means that fork never
        // starts.
        chainSpec.Forks.AddRange(
        [
            ("Homestead", config.HomesteadBlock, null),
            ("TangerineWhistle", config.Eip150Block, null),
            ("SpuriousDragon", config.Eip155Block, null),
            ("Byzantium", config.ByzantiumBlock, null),
            ("Constantinople", config.ConstantinopleBlock, null),
            ("Petersburg", config.PetersburgBlock, null),
            ("Istanbul", config.IstanbulBlock, null),
            ("MuirGlacier", config.MuirGlacierBlock, null),
            ("Berlin", config.BerlinBlock, null),
            ("London", config.LondonBlock, null),
            ("ArrowGlacier", config.ArrowGlacierBlock, null),
            ("GrayGlacier", config.GrayGlacierBlock, null),
            ("Shanghai", null, config.ShanghaiTime),
            ("Cancun", null, config.CancunTime),
            ("Prague", null, config.PragueTime),
            ("Osaka", null, config.OsakaTime),
            ("Amsterdam", null, config.AmsterdamTime),
        ]);

        // These run after the chain id, state and forks are set, so each one sees the filled spec.
        foreach (IChainSpecEngineParameters parameters in engine.AllChainSpecParameters)
        {
            parameters.ApplyToChainSpec(chainSpec);
        }

        return chainSpec;
    }
}
