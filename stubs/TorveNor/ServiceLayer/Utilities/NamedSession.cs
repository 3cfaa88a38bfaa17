// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.NamedSession.
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>
    /// A session kept under a name for an account (folder NAMED_SESSION_FOLDER_ID): a caller
    /// names it as its session id ("NS-" + the name) instead of signing in.
    /// </summary>
    [DataContract]
    [ORMEntity("named_session")]
    public class NamedSession : AbstractFolderEntity
    {
        public const string NAMED_SESSION_FOLDER_ID = "NAMED_SESSION_FOLDER_ID";

        public const string SessionIdPrefix = "NS-";

        public NamedSession()
        {
            EntityFolderID = NAMED_SESSION_FOLDER_ID;
        }

        [ORMPrimaryKeyField]
        [DataMember]
        public string Id { get; set; }

        [ORMField]
        [DataMember]
        public string SessionName { get; set; }

        [ORMField]
        [DataMember]
        public string ForAccountId { get; set; }

        /// <summary>The session id a caller gives to use this session.</summary>
        public string GetSessionId()
        {
            return SessionIdPrefix + SessionName;
        }

        /// <summary>The named session of that name, or null.</summary>
        public static NamedSession GetByName(string name)
        {
            return Folder.GetEntitiesInFolder<NamedSession>(NAMED_SESSION_FOLDER_ID).FirstOrDefault(s => s.SessionName == name);
        }
    }
}
