namespace Valteren.Specs.ChainSpecStyle.Json;

// No member of the params section is read.
public class ChainSpecParamsJson
{
}
