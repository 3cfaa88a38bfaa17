// Stand-in for the platform's type TorveNor.Design.Flow.IDefaultInputMappingStep.
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow
{
    /// <summary>A step whose inputs start with these mappings when it is put into a flow.</summary>
    public interface IDefaultInputMappingStep
    {
        IInputMapping[] DefaultInputs { get; }
    }
}
