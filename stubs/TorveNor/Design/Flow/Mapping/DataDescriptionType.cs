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
        Fields
    }
}
