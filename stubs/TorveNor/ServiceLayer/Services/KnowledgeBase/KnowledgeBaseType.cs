// Stand-in for the platform's type TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseType.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.KnowledgeBase
{
    /// <summary>The kinds of knowledge base item.</summary>
    [DataContract]
    public enum KnowledgeBaseType
    {
        [EnumMember] Article
    }
}
