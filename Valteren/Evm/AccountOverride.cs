namespace Valteren.Evm;

/// <summary>Account fields a call or simulation runs with in place of the state's own.</summary>
public class AccountOverride
{
}
