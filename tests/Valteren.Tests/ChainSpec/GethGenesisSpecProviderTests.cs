/*
 * Loads Geth-style genesis files through GethGenesisLoader and checks the spec provider it
 * returns. The tests cover block rewards and cumulative difficulty-bomb delays on both sides of
 * each block fork, precompiles switched on by block number or by timestamp, and errors that name
 * the file when it is malformed or missing. Inline genesis JSON is written to a fresh temporary
 * file by WriteTemp. The first test instead reads the example genesis located by
 * ExampleGenesisPath.
 */
using System.IO;
using Valteren.Core;
using Valteren.Core.Specs;
using Valteren.Int256;
using Valteren.Specs.ChainSpecStyle;
using Xunit;

namespace Valteren.Tests.ChainSpec;

public class GethGenesisSpecProviderTests
{
    /// <summary>
    /// One ether in wei, 10^18, so reward * Eth turns the ETH counts in the table into the wei
    /// values compared with BlockReward.
    /// </summary>
    private static readonly UInt256 Eth = new(1_000_000_000_000_000_000UL);

    [Fact]
    public void Example_genesis_gives_rewards_and_bomb_delays_around_each_fork()
    {
        ISpecProvider specs = GethGenesisLoader.LoadSpecProvider(ExampleGenesisPath());

        Assert.Equal(1337UL, specs.ChainId);
        // block, reward in ETH, total bomb delay: the example starts Byzantium at 10, Constantinople/Petersburg
        // at 20, Muir Glacier at 40, London at 60, Arrow Glacier at 70 and Gray Glacier at 80.
        (ulong Block, ulong Reward, ulong Delay)[] expected =
        [
            (0, 5, 0), (9, 5, 0), (10, 3, 3_000_000), (19, 3, 3_000_000), (20, 2, 5_000_000), (39, 2, 5_000_000),
            (40, 2, 9_000_000), (59, 2, 9_000_000), (60, 2, 9_700_000), (69, 2, 9_700_000), (70, 2, 10_700_000),
            (79, 2, 10_700_000), (80, 2, 11_400_000), (1_000_000, 2, 11_400_000),
        ];
        // Rows come in pairs around a fork, the block before it and the block it starts at, so a
        // reward or delay switched one block early or late fails. The delays are cumulative
        // totals: 3,000,000 at Byzantium becomes 5,000,000 at Constantinople rather than adding
        // 5,000,000 to it.
        foreach ((ulong block, ulong reward, ulong delay) in expected)
        {
            IReleaseSpec spec = specs.GetSpec(new ForkActivation(block));
            // Assert.True with a message reports the block and the actual value on failure, which
            // Assert.Equal inside the loop would not.
            Assert.True(reward * Eth == spec.BlockReward, $"reward at block {block}: {spec.BlockReward}");
            Assert.True(delay == spec.DifficultyBombDelay, $"bomb delay at block {block}: {spec.DifficultyBombDelay}");
        }
    }

    [Fact]
    public void Genesis_without_byzantium_keeps_the_frontier_reward_until_constantinople()
    {
        ISpecProvider specs = LoadGenesis("""{ "config": { "chainId": 5, "homesteadBlock": 0, "constantinopleBlock": 20, "londonBlock": 30 } }""");

        // Block 19 has only Homestead active, so it keeps Frontier's 5 ETH and no bomb delay.
        // Block 20 jumps straight to Constantinople's 2 ETH.
        Assert.Equal(5 * Eth, specs.GetSpec(new ForkActivation(19)).BlockReward);
        Assert.Equal(0UL, specs.GetSpec(new ForkActivation(19)).DifficultyBombDelay);
        Assert.Equal(2 * Eth, specs.GetSpec(new ForkActivation(20)).BlockReward);
        // Without Byzantium and Muir Glacier, Constantinople and London carry the whole cumulative delay.
        Assert.Equal(5_000_000UL, specs.GetSpec(new ForkActivation(20)).DifficultyBombDelay);
        Assert.Equal(9_700_000UL, specs.GetSpec(new ForkActivation(30)).DifficultyBombDelay);
    }

    [Fact]
    public void Precompiles_follow_block_and_time_forks()
    {
        ISpecProvider specs = LoadGenesis("""{ "config": { "chainId": 5, "byzantiumBlock": 10, "cancunTime": 1000 } }""");
        Address modExp = new("0x0000000000000000000000000000000000000005");
        Address pointEvaluation = new("0x000000000000000000000000000000000000000a");

        // Block 9 at time 2000 shows that a timestamp past cancunTime does not bring in ModExp at
        // 0x05 before byzantiumBlock. Block 10 at time 999 has ModExp but not the point-evaluation
        // precompile at 0x0a, which appears at time 1000 along with the spec name Cancun.
        Assert.False(specs.GetSpec(new ForkActivation(9, 2000)).IsPrecompile(modExp));
        Assert.True(specs.GetSpec(new ForkActivation(10, 999)).IsPrecompile(modExp));
        Assert.False(specs.GetSpec(new ForkActivation(10, 999)).IsPrecompile(pointEvaluation));
        Assert.True(specs.GetSpec(new ForkActivation(10, 1000)).IsPrecompile(pointEvaluation));
        Assert.Equal("Cancun", specs.GetSpec(new ForkActivation(10, 1000)).Name);
    }

    [Fact]
    public void Malformed_genesis_is_an_error_naming_the_file()
    {
        // chainId must be a number, so a string there makes loading throw InvalidDataException
        // with the path in its message.
        string path = WriteTemp("""{ "config": { "chainId": "not a number" } }""");

        InvalidDataException error = Assert.Throws<InvalidDataException>(() => GethGenesisLoader.LoadSpecProvider(path));
        Assert.Contains(path, error.Message);
    }

    [Fact]
    public void Missing_genesis_is_an_error_naming_the_file()
    {
        // The random directory is never created, so nothing can exist at this path.
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "genesis.json");

        FileNotFoundException error = Assert.Throws<FileNotFoundException>(() => GethGenesisLoader.LoadSpecProvider(path));
        Assert.Contains(path, error.Message);
    }

    private static ISpecProvider LoadGenesis(string json) => GethGenesisLoader.LoadSpecProvider(WriteTemp(json));

    /// <summary>
    /// Each call picks a fresh random name in the temp folder, so no two loads share a genesis
    /// file.
    /// </summary>
    private static string WriteTemp(string json)
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".json");
        File.WriteAllText(path, json);
        return path;
    }

    /// <summary>The example shipped beside the program: in the output folder, else in the runner's folder of the tree.</summary>
    private static string ExampleGenesisPath()
    {
        // A copy in the build output wins. Otherwise each ancestor of the output folder, up to the
        // root, is checked for Valteren.Runner/genesis.json, and only after that does it throw.
        string copied = Path.Combine(AppContext.BaseDirectory, "genesis.json");
        if (File.Exists(copied)) return copied;
        for (DirectoryInfo? dir = new(AppContext.BaseDirectory); dir is not null; dir = dir.Parent)
        {
            string candidate = Path.Combine(dir.FullName, "Valteren.Runner", "genesis.json");
            if (File.Exists(candidate)) return candidate;
        }

        throw new FileNotFoundException("Valteren.Runner/genesis.json not found above " + AppContext.BaseDirectory);
    }
}
