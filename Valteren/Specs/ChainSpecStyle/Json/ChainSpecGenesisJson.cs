namespace Valteren.Specs.ChainSpecStyle.Json;

// The committed contract gives no members for the genesis section.
public class ChainSpecGenesisJson
{
}
