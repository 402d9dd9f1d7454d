namespace Valteren.Specs.ChainSpecStyle.Json;

// The committed contract gives no members for the params section.
public class ChainSpecParamsJson
{
}
