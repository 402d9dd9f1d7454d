using Valteren.Core.Specs;
using Valteren.Specs.ChainSpecStyle;
using Valteren.Stateless.Execution.IO;

namespace Valteren.Stateless.Execution;

/// <summary>
/// The rules of one post-merge fork for a stateless block: the input names the fork, so no chain spec is needed.
/// <see cref="ProtocolFork.Current"/> is the latest fork known.
/// </summary>
public sealed class StatelessSpecProvider : ISpecProvider
{
    private readonly ReleaseSpec _spec;

    private StatelessSpecProvider(ulong chainId, ReleaseSpec spec, ForkActivation activation)
    {
        ChainId = chainId;
        _spec = spec;
        TransitionActivations = [activation];
    }

    public static ISpecProvider Create(ulong chainId, ProtocolFork fork, ForkActivation activation)
    {
        if (fork == ProtocolFork.Current) fork = ProtocolFork.Amsterdam;
        if (!Enum.IsDefined(fork)) throw new ArgumentOutOfRangeException(nameof(fork), fork, "Unknown fork");
        ReleaseSpec spec = new()
        {
            Name = fork.ToString(),
            ValidateChainId = true,
            IsEip2Enabled = true,
            IsEip7Enabled = true,
            IsEip100Enabled = true,
            IsEip198Enabled = true,
            IsEip152Enabled = true,
            IsEip4844Enabled = true,
            IsEip2537Enabled = fork >= ProtocolFork.Prague,
            IsEip7951Enabled = fork >= ProtocolFork.Osaka,
        };
        return new StatelessSpecProvider(chainId, spec, activation);
    }

    public ulong ChainId { get; }

    public IReleaseSpec GenesisSpec => _spec;

    /// <summary>The block's own activation: the fork is in force from there.</summary>
    public ForkActivation[] TransitionActivations { get; }

    public IReleaseSpec GetSpec(ForkActivation forkActivation) => _spec;
}
