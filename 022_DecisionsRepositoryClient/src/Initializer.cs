/*
 * Sets up the repository client at startup by registering the action factory for folder entities
 * and as a global action source. It also creates a password-requiring repository contact type if
 * none exists. Its static check reports whether a folder is one of two repository roots or lies
 * under one, and the factory uses that to withhold actions there.
 */
using TorveNor.ServiceLayer.Actions;
using Decisions.RepositoryClient.Actions;
using Decisions.RepositoryClient.Data;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Organization;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace Decisions.RepositoryClient
{
    class Initializer : IInitializable
    {
		private const string RepositoryContactTypeId = "CONTACTTYPE.REPOSITORY";
		private const string ReposititoryRootFolderId = "34d0f0d5-dd76-4e4d-ac5c-6b6fa7a4defb";
		private const string UserRepositoryRootFolderId = "09348204-3f69-41e3-baf4-6976bdb818a0";

		public void Initialize()
        {
			AbstractUserContext userContext = new SystemUserContext();

			// Two separate factory instances are registered; neither holds state.
			EntityActionFactoriesHolder.GetInstance().RegisterObjectForType(typeof(AbstractFolderEntity), new RepositoryActionFactory());
            GlobalActions.GetInstance().RegisterActionFactory(new RepositoryActionFactory());


            OtherContactType contactType = OtherContactTypeService.Instance.GetByID(userContext, RepositoryContactTypeId); 

            // The contact type is saved only when missing, so repeated startups leave the existing
            // one as it is.
            if (contactType == null)
            {
                contactType = new OtherContactType()
                {
                    OtherContactTypeId = RepositoryContactTypeId,
                    EntityName = "Decisions Repository",
                    RequiresPassword = true                      
                };

                OtherContactTypeService.Instance.Save(userContext, contactType);
            }
        }

		public static bool IsRepositoryFolder(string folderId)
		{
			// A null id returns false without touching FolderParentXref.
			if (folderId != null )
			{
				if (FolderParentXref.IsParent(ReposititoryRootFolderId,folderId) ||
					FolderParentXref.IsParent(UserRepositoryRootFolderId,folderId) ||
					folderId == ReposititoryRootFolderId ||		// check for the folders themselves
					folderId == UserRepositoryRootFolderId)
					return true;
			}
			return false;
		}
	}
}
