// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Comment.Comment.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Comment
{
    /// <summary>A comment on a folder (its EntityFolderID): a name and a text, and optional extension data kept under the comment's id.</summary>
    [DataContract]
    public class Comment : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string commentId;

        [ORMField]
        private string commentName;

        [ORMField(typeof(TextFieldConverter))]
        private string commentDescription;

        private AbstractEntityExtensionData extensionData;

        private bool extensionDataRead;

        [DataMember]
        public string CommentId
        {
            get { return commentId; }
            set { commentId = value; }
        }

        [DataMember]
        public string CommentName
        {
            get { return commentName; }
            set { commentName = value; }
        }

        [DataMember]
        public string CommentDescription
        {
            get { return commentDescription; }
            set { commentDescription = value; }
        }

        /// <summary>The comment's extension data (read on first use; stored with the comment by CommentService).</summary>
        [DataMember]
        public AbstractEntityExtensionData ExtensionData
        {
            get
            {
                if (!extensionDataRead && !string.IsNullOrEmpty(commentId))
                {
                    extensionData = new DynamicORM().Fetch(typeof(AbstractEntityExtensionData), commentId) as AbstractEntityExtensionData;
                    extensionDataRead = true;
                }
                return extensionData;
            }
            set
            {
                extensionData = value;
                extensionDataRead = true;
            }
        }

        public T GetExtensionData<T>() where T : class
        {
            T data = ExtensionData as T;
            if (data != null || string.IsNullOrEmpty(commentId))
                return data;
            return new DynamicORM().Fetch(typeof(T), commentId) as T;
        }
    }
}
