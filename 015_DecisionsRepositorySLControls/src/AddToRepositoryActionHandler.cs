using System.Collections.Generic;
using Decisions.Repository.Data;
using Decisions.RepositoryClient.Service;
using Decisions.Silverlight.UI;

namespace Decisions.Repository.SL
{
    /// <summary>
    /// Runs the "Add to Repository" action (the handler that AddToRepositoryAction names): as the
    /// check-in, for an entity not yet in the repository, with all it includes, into a module of the
    /// shared repository or into the user's own repository.
    /// </summary>
    public class AddToRepositoryActionHandler : CheckinActionHandler
    {
        protected override bool OnlyChanged
        {
            get { return false; }
        }

        protected override string DialogTitle
        {
            get { return "Add to Repository"; }
        }

        /// <summary>The shared repository's modules and sub-modules the user sees, then the user's own repository.</summary>
        protected override FolderData[] GetModules(RepositoryClientServiceClient service, string entityId)
        {
            List<FolderData> modules = new List<FolderData>();
            AddModules(service, service.GetModules(SilverServices.Context, RepositoryConstants.ROOT_FOLDER_ID), modules);
            FolderData myRepository = service.GetMyRepository(SilverServices.Context);
            if (myRepository != null)
                modules.Add(myRepository);
            return modules.ToArray();
        }

        private static void AddModules(RepositoryClientServiceClient service, FolderData[] level, List<FolderData> modules)
        {
            foreach (FolderData module in level ?? new FolderData[0])
            {
                modules.Add(module);
                AddModules(service, service.GetSubModules(SilverServices.Context, module.Id), modules);
            }
        }
    }
}
