/*
 * Declares extension data for Comment entities that carries one stored favourite flag. The private
 * field is the ORM-persisted value, and IsFavorite exposes it for data-contract serialization.
 * IsUserSettable always returns false.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Comment;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer;

namespace Decisions.ServiceManagement.Forum
{
    [DataContract()]
    [ExtensionForType(typeof(Comment))]
    public class CommentData : AbstractEntityExtensionData
    {
        [ORMField()]
        private bool isFavorite;

        [DataMember()]
        public bool IsFavorite
        {
            get { return isFavorite; }
            set { isFavorite = value; }
        }

        public override bool IsUserSettable
        {
            get
            {
                return false;
            }
        }
    }
}
