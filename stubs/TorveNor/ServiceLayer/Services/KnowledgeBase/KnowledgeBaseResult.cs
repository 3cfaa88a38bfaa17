// Stand-in for the platform's type TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.KnowledgeBase
{
    /// <summary>One knowledge base item found by a search.</summary>
    [DataContract]
    public class KnowledgeBaseResult
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string FolderId { get; set; }

        [DataMember]
        public KnowledgeBaseType ItemType { get; set; }
    }
}
