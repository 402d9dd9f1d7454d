namespace Valteren.Evm;

/// <summary>Account fields a call or simulation runs with in place of the state's own. 004's committed contract gives no members for it.</summary>
public class AccountOverride
{
}
