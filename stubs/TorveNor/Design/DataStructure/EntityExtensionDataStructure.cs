// Stand-in for the platform's type TorveNor.Design.DataStructure.EntityExtensionDataStructure.
namespace TorveNor.Design.DataStructure
{
    /// <summary>A defined data type that extends an entity.</summary>
    public class EntityExtensionDataStructure : AbstractDataType
    {
    }
}
