// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.TitleAndDescription.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>A title and a description a user enters.</summary>
    [DataContract]
    public class TitleAndDescription
    {
        public TitleAndDescription()
        {
        }

        public TitleAndDescription(string title, string description)
        {
            Title = title;
            Description = description;
        }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
