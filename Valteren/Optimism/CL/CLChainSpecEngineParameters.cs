using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.Optimism.CL;

/// <summary>
/// The consensus-layer parameters of an Optimism chain spec: the rollup's L1 anchoring, its timing
/// limits, the L1 contracts and roles, and the system config at genesis.
/// </summary>
public class CLChainSpecEngineParameters
{
    public Address? BatcherInboxAddress { get; init; }
    public ulong? L2BlockTime { get; init; }
    public ulong? SeqWindowSize { get; init; }
    public ulong? MaxSequencerDrift { get; init; }
    public ulong? ChannelTimeoutBedrock { get; init; }
    public Address? SystemConfigOwner { get; init; }
    public Address? ProxyAdminOwner { get; init; }
    public Address? Guardian { get; init; }
    public Address? Challenger { get; init; }
    public Address? Proposer { get; init; }
    public Address? UnsafeBlockSigner { get; init; }
    public Address? BatchSubmitter { get; init; }
    public Address? AddressManager { get; init; }
    public Address? L1CrossDomainMessengerProxy { get; init; }
    public Address? L1ERC721BridgeProxy { get; init; }
    public Address? L1StandardBridgeProxy { get; init; }
    public Address? L2OutputOracleProxy { get; init; }
    public Address? OptimismMintableERC20FactoryProxy { get; init; }
    public Address? OptimismPortalProxy { get; init; }
    public Address? SystemConfigProxy { get; init; }
    public Address? ProxyAdmin { get; init; }
    public Address? SuperchainConfig { get; init; }
    public Address? AnchorStateRegistryProxy { get; init; }
    public Address? DelayedWETHProxy { get; init; }
    public Address? DisputeGameFactoryProxy { get; init; }
    public Address? MIPS { get; init; }
    public Address? PermissionedDisputeGame { get; init; }
    public Address? PreimageOracle { get; init; }

    /// <summary>Sender of the L1-attributes deposit that opens every L2 block (the depositor account).</summary>
    public Address SystemTransactionSender { get; set; } = new("0xdeaddeaddeaddeaddeaddeaddeaddeaddead0001");

    /// <summary>Recipient of the L1-attributes deposit (the L1Block predeploy).</summary>
    public Address SystemTransactionTo { get; set; } = new("0x4200000000000000000000000000000000000015");

    public string[]? Nodes { get; init; }
    public ulong? L1BeaconGenesisSlotTime { get; init; }
    public ulong? L1ChainId { get; init; }
    public ulong? L1GenesisNumber { get; init; }
    public Hash256? L1GenesisHash { get; init; }
    public OptimismSystemConfig? GenesisSystemConfig { get; init; }

    public string EngineName => "OptimismCL";

    public string? SealEngineType => null;
}
