using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;

namespace Decisions.Hosting.Service.Contract
{
    /// <summary>
    /// A store module that a contract's instances may install themselves: a row in the contract
    /// folder naming the module's store item (ModuleId) by its version name (EntityName).
    /// </summary>
    [DataContract]
    [ORMEntity("contract_installable_module")]
    public class ContractInstallableModule : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        string id;

        [ORMField]
        string moduleId;

        [DataMember]
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        [DataMember]
        public string ModuleId
        {
            get { return moduleId; }
            set { moduleId = value; }
        }
    }
}
