/*
 * A repository service whose Commit updates the check-in's resources and then always throws, so
 * tests can exercise a commit failure. Every exception inside the try, including the deliberate
 * one, leads to Cancel for the revision and is then rethrown.
 */
using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using Exception = System.Exception;

namespace Decisions.DesignerRepository.UnitTests
{
    public class RepositoryServerCommitFails : BaseDesignerRepositoryService
    {
        public RepositoryServerCommitFails(string folderId) : base(folderId)
        {
        }

        public override void Commit(AbstractUserContext context, string revisionId)
        {
            try
            {
                this.EnsureCheckin(context, revisionId);
                // Reads the check-in from the base class's static checkinDictionary only after
                // EnsureCheckin has run for this revision.
                RepositoryCheckin checkin = BaseDesignerRepositoryService.checkinDictionary[revisionId];
                ORM<RepositoryResource> orm = new ORM<RepositoryResource>();
                foreach (ResourceDescription res in checkin.Resources)
                {
                    RepositoryResource repositoryResource = orm.Fetch(res.ResourceId);
                    if (repositoryResource == null)
                    {
                        string message = $"Repository Resource with id '{res.ResourceId}' was included in checkin, but wasn't stored";
                        throw new Exception(message);
                    }

                    // Only resources whose last revision precedes revisionId get the new revision
                    // and, if the name differs, a renamed folder. Each resource is stored either
                    // way.
                    if (RevisionComparer.XLessY(repositoryResource.LastRevisionId, revisionId))
                    {
                        repositoryResource.LastRevisionId = revisionId;
                        Folder folder = repositoryResource.GetEntity<Folder>();
                        if (folder.EntityName != res.ResourceName)
                        {
                            folder.EntityName = res.ResourceName;
                            folder.Store();
                        }
                    }
                    repositoryResource.Store();
                }
                // This is reached after all resources are stored, so this Commit never completes
                // normally.
                throw new Exception("Exception on Repository Server is caused Commit");
            }
            catch (Exception)
            {
                // Cancel runs for every failure, and the bare throw keeps the original exception
                // and stack trace.
                Cancel(context, revisionId);
                throw;
            }
        }
    }
}
