using System;

namespace Valteren.JsonRpc.Modules;

/// <summary>A set of JSON-RPC methods; the dispatcher serves every method of each interface marked <see cref="RpcModuleAttribute"/>.</summary>
public interface IRpcModule;

[AttributeUsage(AttributeTargets.Interface)]
public sealed class RpcModuleAttribute(string moduleType) : Attribute
{
    public string ModuleType { get; } = moduleType;
}

[AttributeUsage(AttributeTargets.Method)]
public sealed class JsonRpcMethodAttribute : Attribute
{
    public string? Description { get; set; }
    public bool IsImplemented { get; set; } = true;
    public bool IsSharable { get; set; } = true;
}

[AttributeUsage(AttributeTargets.Parameter)]
public sealed class JsonRpcParameterAttribute : Attribute
{
    public Type? ConverterType { get; set; }
}
