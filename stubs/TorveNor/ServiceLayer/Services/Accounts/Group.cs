// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.Group.
using System;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Entities;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>A group of accounts (table account_group); EntityName is its name.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Accounts")]
    [ORMEntity("account_group")]
    public class Group : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string groupId;

        public Group()
        {
        }

        public Group(string groupId, string name)
        {
            this.groupId = groupId;
            EntityName = name;
        }

        [DataMember]
        public string GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }

        public string Name
        {
            get { return EntityName; }
            set { EntityName = value; }
        }

        [ORMField]
        private long lastUSN;

        /// <summary>The directory change number of the group when it was last synced from a directory.</summary>
        [DataMember]
        public long LastUSN
        {
            get { return lastUSN; }
            set { lastUSN = value; }
        }

        /// <summary>The rights of the given type given to the group, else null.</summary>
        /// <summary>The accounts that are in the group.</summary>
        public Account[] GetAccountsForCurrentGroup()
        {
            return TorveNor.ServiceLayer.Services.Groups.GroupService.Instance.GetAccountsInGroup(null, GroupId);
        }

        public AbstractModuleRights GetGroupRights(Type rightsType)
        {
            return new DynamicORM().Fetch(rightsType, new FieldWhereCondition("holder_id", QueryMatchType.Equals, groupId), new FieldWhereCondition("is_group", QueryMatchType.Equals, true))
                .OfType<AbstractModuleRights>().FirstOrDefault();
        }

        internal override void OnStoring()
        {
            if (string.IsNullOrEmpty(groupId))
                groupId = Guid.NewGuid().ToString();
            base.OnStoring();
        }

        public override string ToString()
        {
            return EntityName ?? groupId;
        }
    }
}
