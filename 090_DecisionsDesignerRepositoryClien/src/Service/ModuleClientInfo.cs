/*
 * Stores, per module, the branch and revision the client holds, plus the last check-in and
 * check-out times, and supplies the actions offered on such a record. Each action but the last
 * launches a flow by fixed id, with the record's module and, for most, its branch as inputs. The
 * last action asks for confirmation and then removes the module through the client service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Decisions.DesignerRepository;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.ORMFilters;
using TorveNor.Design.Report.Service;
using TorveNor.Design.ConfigurationStorage.Attributes;


namespace Decisions.DesignerRepository.Client.Service
{
    [ORMEntity()]
    public class ModuleClientInfo : BaseORMEntity, IPlatformEntity
    {
        [ORMPrimaryKeyField()]
        public string Id { get; set; }
        /// <summary>
        /// The unique index allows at most one row per module name, so a module is tracked on only
        /// one branch at a time.
        /// </summary>
        [ORMField(), ORMFieldIndex("moduleNameIndex", unique=true)]
        public string ModuleName { get; set; }
        [ORMField()]
        public string BranchName { get; set; }
        [ORMField()]
        public string RevisionId { get; set; }
        [ORMField()]
        public DateTime? LastCheckinDate { get; set; }        
        [ORMField()]
        public DateTime? LastCheckoutDate { get; set; }

        /// <summary>
        /// The same five actions are returned whatever types are asked for; the four flow actions
        /// carry Order 1 to 4.
        /// </summary>
        public BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> toReturn = new List<BaseActionType>();

            toReturn.Add(new RunFlowWithDataAction("Commit Project ", "Commit", "", "5f548e9e-6777-11e5-bf2d-d850e6bbcdbe", new DataPair[] { new DataPair("moduleName", this.ModuleName), new DataPair("branchName", this.BranchName) }) { Order = 1 });
            // Update and Change Branch also pass the fixed text CLIENT_REPOSITORY_FOLDER_ID as
            // parentFolderId; Change Branch leaves out branchName.
            toReturn.Add(new RunFlowWithDataAction("Update Project", "Update", "", "2fe4baff-522b-11e5-bf23-d850e6bbcdbe", new DataPair[] { new DataPair("parentFolderId", "CLIENT_REPOSITORY_FOLDER_ID"), new DataPair("moduleName", this.ModuleName), new DataPair("branchName", this.BranchName) }) { Order = 2 });
            toReturn.Add(new RunFlowWithDataAction("Change Branch", "Change Branch", "", "b5f3c86a-0064-4f87-81dc-ca8f69cd694a", new DataPair[] { new DataPair("parentFolderId", "CLIENT_REPOSITORY_FOLDER_ID"), new DataPair("moduleName", this.ModuleName) }) { Order = 3 });
            toReturn.Add(new RunFlowWithDataAction("Show Log", "Show Log", "", "ed8fa3a6-a327-11e5-bf55-d850e6bbcdbe", new DataPair[] { new DataPair("moduleName", this.ModuleName), new DataPair("branchName", this.BranchName) }) { Order = 4 });
            // The removal receives the id supplied when the action runs, not a value captured from
            // this record.
            toReturn.Add(new YesNoAction("Remove Project", "Remove Project from both the server and the client", new TorveNor.ServiceLayer.Actions.Common.InvokeServiceMethod((context, id) => { DesignerRepositoryClientService.Instance.RemoveModule(context, id); }), "Remove Project", "[WARNING] This project will be removed from both the Client and the Server. Are you sure?"));
            return toReturn.ToArray();
        }

        public string GetEntityDescription()
        {
            // Description and short name both return ModuleName, so both are null when it is
            // unset.
            return ModuleName;
        }

        public string GetEntityShortName()
        {
            return ModuleName; ;
        }
    }
}
