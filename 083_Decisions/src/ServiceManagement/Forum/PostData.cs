/*
 * Holds the comment extension data that the forum service reads and writes to mark posts as
 * favourites. The ORM-stored field backs IsFavorite, which is a data-contract member.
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
    public class PostData : AbstractEntityExtensionData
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
