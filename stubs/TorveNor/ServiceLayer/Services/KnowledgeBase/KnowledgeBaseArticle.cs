// Stand-in for the platform's type TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseArticle.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.KnowledgeBase
{
    /// <summary>A knowledge base article in a folder (table knowledge_base_article): a title and its text.</summary>
    [DataContract]
    [ORMEntity("knowledge_base_article")]
    public class KnowledgeBaseArticle : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        [DataMember]
        public string ArticleId { get; set; }
    }
}
