/*
 * A serializable summary of one account's repository access: whether it may add items, the item
 * states it may check out, and its per-module permissions.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Runtime.Serialization;

namespace Decisions.Repository.Service
{
    [DataContract]
    public class RepositoryAccess
    {
        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public bool CanAdd { get; set; }

        [DataMember]
        public ItemState[] CanCheckoutStates { get; set; }

        /// <summary>
        /// Each tuple pairs a folder with the permission granted on it, and its members cannot be
        /// changed after it is created.
        /// </summary>
        [DataMember]
        public Tuple<FolderData, RepositoryPermission>[] Modules { get; set; }
    }
}
