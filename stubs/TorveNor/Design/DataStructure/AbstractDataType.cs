// Stand-in for the platform's type TorveNor.Design.DataStructure.AbstractDataType.
namespace TorveNor.Design.DataStructure
{
    /// <summary>A data type defined in the platform (rather than a .NET type of a module).</summary>
    public abstract class AbstractDataType
    {
        public string DataTypeFullName { get; set; }
    }
}
