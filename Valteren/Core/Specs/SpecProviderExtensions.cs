namespace Valteren.Core.Specs;

public static class SpecProviderExtensions
{
    /// <summary>The spec in force for the block of this header.</summary>
    public static IReleaseSpec GetSpec(this ISpecProvider specProvider, BlockHeader header) =>
        specProvider.GetSpec(new ForkActivation(header.Number, header.Timestamp));
}
