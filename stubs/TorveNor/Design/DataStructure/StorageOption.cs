// Stand-in for the platform's type TorveNor.Design.DataStructure.StorageOption.

namespace TorveNor.Design.DataStructure
{
    /// <summary>How a defined type's members are stored.</summary>
    public enum StorageOption
    {
        AllOptional,
        AllRequired
    }
}
