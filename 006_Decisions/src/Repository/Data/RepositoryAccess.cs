/*
 * Reports an account's repository access: whether it may add, which item states allow checkout,
 * and per-module entries.
 */
using System.Runtime.Serialization;

namespace Decisions.Repository.Data;

[DataContract]
public class RepositoryAccess
{
   [DataMember]
   public bool CanAdd { get; set; }
   [DataMember]
   public string AccountId { get; set; }
   [DataMember]
   public ItemState[] CanCheckoutStates { get; set; }   
   [DataMember]
   public System.TupleOfFolderDataRepositoryPermission61hfKCMf[] Modules { get; set; }
}
