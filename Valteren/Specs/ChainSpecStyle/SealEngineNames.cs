/*
 * Names of seal engines as string constants; Ethash is the only one defined.
 */
namespace Valteren.Specs.ChainSpecStyle;

public static class SealEngineNames
{
    public const string Ethash = "Ethash";
}
