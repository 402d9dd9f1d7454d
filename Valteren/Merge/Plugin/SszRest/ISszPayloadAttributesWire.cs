namespace Valteren.Merge.Plugin.SszRest;

/// <summary>Marks the SSZ wire forms of the payload attributes of each fork.</summary>
public interface ISszPayloadAttributesWire;
