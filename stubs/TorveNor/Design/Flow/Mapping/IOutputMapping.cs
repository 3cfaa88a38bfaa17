// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.IOutputMapping.
namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>How one output of a step goes into the flow's data.</summary>
    public interface IOutputMapping
    {
        string OutputDataName { get; set; }
    }
}
