// Stand-in for the platform's type TorveNor.Data.DataTypes.FileDataWithReferencePath.
using System.Runtime.Serialization;

namespace TorveNor.Data.DataTypes
{
    /// <summary>A file that also names where it came from (a path or a reference to stored content).</summary>
    [DataContract]
    public class FileDataWithReferencePath : FileData
    {
        [DataMember]
        public string ReferencePath { get; set; }
    }
}
