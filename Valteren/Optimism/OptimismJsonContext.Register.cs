/*
 * Adds the generated OptimismJsonContext to EthereumJsonSerializer's resolvers at plugin priority,
 * through a module initializer that runs when the assembly loads.
 */
namespace Valteren.Optimism
{
    internal partial class OptimismJsonContext
    {
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            global::Valteren.Serialization.Json.EthereumJsonSerializer.AddTypeInfoResolver(Default, global::Valteren.Serialization.Json.JsonTypeInfoResolverPriority.Plugin);
        }
    }
}
