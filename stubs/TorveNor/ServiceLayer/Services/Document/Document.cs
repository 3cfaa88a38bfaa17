// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Document.Document.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Document
{
    /// <summary>
    /// A document in a folder (table document): its name (the file's name without its extension),
    /// its type (the extension), its description, and its file, kept in the database.
    /// </summary>
    [DataContract]
    [ORMEntity("document")]
    public class Document : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string documentID;

        [ORMField]
        private string documentName;

        [ORMField]
        private string documentType;

        [ORMField]
        private DocumentDBStorage data;

        [ORMField]
        private DocumentDBStorage thumbnail;

        [DataMember]
        public string DocumentID
        {
            get { return documentID; }
            set { documentID = value; }
        }

        [DataMember]
        public string DocumentName
        {
            get { return documentName; }
            set { documentName = value; }
        }

        [DataMember]
        public string DocumentType
        {
            get { return documentType; }
            set { documentType = value; }
        }

        public DocumentDBStorage Data
        {
            get { return data; }
            set { data = value; }
        }

        public DocumentDBStorage Thumbnail
        {
            get { return thumbnail; }
            set { thumbnail = value; }
        }

        public bool HasThumbnail
        {
            get { return thumbnail != null && thumbnail.DocumentData != null; }
        }
    }
}
