/*
 * Describes one forum post for callers of the topic listing as a serializable row. It holds the
 * name, description, display author, creation time, favourite flag, comment ID and the comment's
 * entity folder ID. The constructor fills all seven fields in that positional order, and each
 * property is a data-contract member with a plain getter and setter.
 */
using System;
using System.Runtime.Serialization;

namespace Decisions.ServiceManagement.Forum
{
    [DataContract()]
    public class TopicPosts
    {
        private string postName;
        private string postDescription;
        /// <summary>
        /// Holds the display name rather than the full creator value: the text before '@', or
        /// "Unknown".
        /// </summary>
        private string postCreatedBy;
        private DateTime postCreatedOn;
        private bool isPostFavorite;
        private string postId;
        private string postEntityFolderId;

        [DataMember()]
        public string PostName
        {
            get { return postName; }
            set { postName = value; }
        }

        [DataMember()]
        public string PostDescription
        {
            get { return postDescription; }
            set { postDescription = value; }
        }

        [DataMember()]
        public string PostCreatedBy
        {
            get { return postCreatedBy; }
            set { postCreatedBy = value; }
        }

        [DataMember()]
        public DateTime PostCreatedOn
        {
            get { return postCreatedOn; }
            set { postCreatedOn = value; }
        }

        [DataMember()]
        public bool IsPostFavorite
        {
            get { return isPostFavorite; }
            set { isPostFavorite = value; }
        }

        [DataMember()]
        public string PostId
        {
            get { return postId; }
            set { postId = value; }
        }

        [DataMember()]
        public string PostEntityFolderID
        {
            get { return postEntityFolderId; }
            set { postEntityFolderId = value; }
        }

        /// <summary>
        /// The argument order matters because the forum service passes values positionally. For
        /// example, swapping postId and entityFolderId would silently store each in the other's
        /// property.
        /// </summary>
        public TopicPosts(string name, string description, string createdBy, DateTime createOn, bool isFavorite, string postId, string entityFolderId)
        {
            postName = name;
            postDescription = description;
            postCreatedBy = createdBy;
            postCreatedOn = createOn;
            isPostFavorite = isFavorite;
            this.postId = postId;
            postEntityFolderId = entityFolderId;
        }
    }
}
