// Stand-in for the platform's type TorveNor.Data.DataTypes.UISize.
using System.Runtime.Serialization;

namespace TorveNor.Data.DataTypes
{
    /// <summary>A size on screen.</summary>
    [DataContract]
    public class UISize
    {
        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public int Height { get; set; }
    }
}
