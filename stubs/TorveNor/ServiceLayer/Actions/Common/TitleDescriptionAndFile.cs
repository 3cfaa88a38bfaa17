// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile.
using System.Runtime.Serialization;
using TorveNor.Data.DataTypes;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>A document to store: its title, description and file.</summary>
    [DataContract]
    public class TitleDescriptionAndFile
    {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public FileData File { get; set; }
    }
}
