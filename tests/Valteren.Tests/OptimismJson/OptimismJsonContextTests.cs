using System.Text.Json;
using Valteren.Core;
using Valteren.Optimism;
using Valteren.Optimism.CL;
using Valteren.Serialization.Json;
using Xunit;

namespace Valteren.Tests.OptimismJson;

public class OptimismJsonContextTests
{
    /// <summary>
    /// The CL chain-spec parameters go through the shared options, are described by this context
    /// (registered on module load), are written camel-case with hex values, and read back, init-only
    /// setters included; the get-only engine name is written but not read.
    /// </summary>
    [Fact]
    public void CL_chain_spec_parameters_round_trip_through_shared_options()
    {
        JsonSerializerOptions options = EthereumJsonSerializer.JsonOptions;
        CLChainSpecEngineParameters value = new()
        {
            L2BlockTime = 2,
            BatcherInboxAddress = new Address("0xff00000000000000000000000000000000000010"),
            Nodes = ["enode://a@127.0.0.1:30303"],
            GenesisSystemConfig = new OptimismSystemConfig { GasLimit = 30_000_000, Scalar = [0x01, 0x0a] },
        };

        Assert.Same(OptimismJsonContext.Default, options.GetTypeInfo(typeof(CLChainSpecEngineParameters)).OriginatingResolver);
        string json = JsonSerializer.Serialize(value, options);
        const string expected =
            "{\"batcherInboxAddress\":\"0xff00000000000000000000000000000000000010\",\"l2BlockTime\":\"0x2\"," +
            "\"systemTransactionSender\":\"0xdeaddeaddeaddeaddeaddeaddeaddeaddead0001\"," +
            "\"systemTransactionTo\":\"0x4200000000000000000000000000000000000015\"," +
            "\"nodes\":[\"enode://a@127.0.0.1:30303\"]," +
            "\"genesisSystemConfig\":{\"scalar\":\"0x010a\",\"gasLimit\":\"0x1c9c380\"},\"engineName\":\"OptimismCL\"}";
        Assert.Equal(expected, json);

        CLChainSpecEngineParameters? read = JsonSerializer.Deserialize<CLChainSpecEngineParameters>(json, options);
        Assert.Equal(expected, JsonSerializer.Serialize(read, options));
    }
}
