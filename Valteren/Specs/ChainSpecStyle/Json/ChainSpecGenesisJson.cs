namespace Valteren.Specs.ChainSpecStyle.Json;

// No member of the genesis section is read.
public class ChainSpecGenesisJson
{
}
