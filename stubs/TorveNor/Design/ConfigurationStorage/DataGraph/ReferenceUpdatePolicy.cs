// Stand-in for the platform's type TorveNor.Design.ConfigurationStorage.DataGraph.ReferenceUpdatePolicy.
namespace TorveNor.Design.ConfigurationStorage.DataGraph
{
    /// <summary>
    /// How a read object graph meets objects already in memory. The stand-in's serializer always
    /// reads a fresh graph, so every policy reads the same.
    /// </summary>
    public enum ReferenceUpdatePolicy
    {
        Overwrite,
        LocalOnly,
        GenerateNewIds,
        MatchTypeNames,
        UseInMemory,
        TypesAndNamesOnly
    }
}
