// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Document.DocumentType.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Document
{
    /// <summary>A kind of document: its file extension and MIME type.</summary>
    [DataContract]
    public class DocumentType
    {
        [DataMember]
        public string Extension { get; set; }

        [DataMember]
        public string MIMEType { get; set; }
    }
}
