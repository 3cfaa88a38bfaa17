// Stand-in for the Welnotec designers' type Welnotec.Designers.Common.Mapping.IMappingContext.
using TorveNor.Design.Flow.Mapping;

namespace Welnotec.Designers.Common.Mapping
{
    /// <summary>Where a designer's mapping editors get the data they map from: the edit session and its steps.</summary>
    public interface IMappingContext
    {
        string SessionId { get; }

        string InitialStepId { get; }

        string InitialStepName { get; }

        string CurrentStepId { get; set; }

        string CurrentStepName { get; }

        string GetInputMappingContext(string stepId);

        bool HasOutputMappings { get; }

        string GetOutputMappingContext(string stepId);

        DataDescription[] GetDataDescriptions(string stepId, string path, DataDescriptionType dataType);
    }
}
