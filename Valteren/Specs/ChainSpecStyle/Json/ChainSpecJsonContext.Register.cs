/*
 * Registers this context's Default resolver with the Ethereum JSON serializer, ranked before
 * reflection, when the module loads.
 */
namespace Valteren.Specs.ChainSpecStyle.Json
{
    internal partial class ChainSpecJsonContext
    {
        /// <summary>
        /// Runs before other code in this module, so no caller has to register.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            global::Valteren.Serialization.Json.EthereumJsonSerializer.AddTypeInfoResolver(Default, priority: global::Valteren.Serialization.Json.JsonTypeInfoResolverPriority.BeforeReflection);
        }
    }
}
