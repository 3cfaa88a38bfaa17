// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.DataDescriptionType.
namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>Which data descriptions are asked for: a step's inputs, its outputs, and so on.</summary>
    public enum DataDescriptionType
    {
        In,
        Out,
        Dynamic,
        Group,
        Gettable,
        /// <summary>The public fields and properties of a type.</summary>
        Fields,
        // the names 068 asks with: Input, Available, InputData and ExpressibleData are
        // the data a step can take in at its place (as In), Output its outputs (as Out),
        // PARAMETER the members of a type (as Fields)
        Input,
        Output,
        Available,
        InputData,
        ExpressibleData,
        PARAMETER,
        /// <summary>The data a mapping editor maps a step's inputs from (the interceptor rule editor's name): as In.</summary>
        InputMapping = In
    }
}
