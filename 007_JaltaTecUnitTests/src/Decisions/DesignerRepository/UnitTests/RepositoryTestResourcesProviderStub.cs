using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using Exception = System.Exception;

namespace Decisions.DesignerRepository.UnitTests
{
    /// <summary>
    /// Test fixture that seeds modules, branches, resources, deletions and check-ins for repository
    /// tests, and removes the deletions and check-ins it recorded when disposed.
    /// </summary>
    class RepositoryTestResourcesProviderStub : RepositoryTestDataProviderBase
    {
        /// <summary>
        /// Every deletion record created here is kept so Dispose can remove it; records stored
        /// outside CreateResourceDeleted are not cleaned up by this class.
        /// </summary>
        private List<RepositoryResourceDelete> deletes = new List<RepositoryResourceDelete>();

        public RepositoryTestResourcesProviderStub()
        {
            CreateRootFolder();
        }

        /// <summary>
        /// Seeds one module with a trunk branch and a single completed check-in R-1, with no
        /// resources.
        /// </summary>
        public void InitEmptyTrunk()
        {
            string module1Id = CreateModule("module1", "R-1");
            string trunkId1 = CreateBranch("Trunk", module1Id, "R-1");
            RepositoryCheckin currentCheckin = repositoryObjectsCreator.CreateCheckin(GetTestSessionInfo(), "checkin R-1", "", trunkId1, "R-1", false, "Completed", default(RepositoryState));
            checkins.Add(currentCheckin);
        }

        /// <summary>
        /// Seeds a trunk with four resources whose files span revisions, completed
        /// check-ins, and a branch holding check-in R-6.
        /// </summary>
        public void Init()
        {
            AbstractUserContext context = new SystemUserContext();
            string module1Id = CreateModule("module1","R-1");
            string trunkId1 = CreateBranch("Trunk", module1Id, "R-1");
            RepositoryResource Resource1TrunkR1 = CreateResource(context, "Resource1", trunkId1, "ResourceId1", "Folder", "R-2", "R-2");
            CreateResourceFile(context, "ResourceFile1", Resource1TrunkR1.EntityId, "R-2");
            RepositoryResource Resource2TrunkR1 = CreateResource(context, "Resource2", trunkId1, "ResourceId2", "Report", "R-2", "R-3");
            CreateResourceFile(context, "ResourceFile2", Resource2TrunkR1.EntityId, "R-2");
            CreateResourceFile(context, "ResourceFile2", Resource2TrunkR1.EntityId, "R-3");
            RepositoryResource Resource3TrunkR1 = CreateResource(context, "Resource3", trunkId1, "ResourceId3", "Flow", "R-4", "R-4");
            CreateResourceFile(context, "ResourceFile3", Resource3TrunkR1.EntityId, "R-4");
            RepositoryResource Resource4TrunkR1 = CreateResource(context, "Resource4", trunkId1, "ResourceId4", "Rule", "R-3", "R-5");
            CreateResourceFile(context, "ResourceFile4", Resource4TrunkR1.EntityId, "R-3");
            CreateResourceFile(context, "ResourceFile4", Resource4TrunkR1.EntityId, "R-5");
            // Check-in R-i is dated i-6 days from now, so R-1 is five days old and R-5 one day
            // old, which keeps the dates in revision order.
            for (int i = 1; i < 6; i++)
            {
                RepositoryCheckin currentCheckin = new RepositoryCheckin()
                {
                    EntityName = $"checkin R-{i}",
                    RevisionId = $"R-{i}",
                    CreatedOnDate = DateTime.Now.AddDays(i-6),
                    EntityFolderID = trunkId1,
                    State = "Completed",
                    RepositoryState = default(RepositoryState)
                };
                // The date is set again and stored a second time after the first Store, so the
                // check-in keeps the date chosen here rather than any date the first Store
                // assigns.
                currentCheckin.Store();
                currentCheckin.CreatedOnDate = DateTime.Now.AddDays(i-6);
                currentCheckin.Store();
                checkins.Add(currentCheckin);
            }

            // The branch starts at R-6 and holds only Resource1, so trunk and branch content can
            // be told apart by revision.
            string branch1Id = CreateBranch("branch", module1Id, "R-6");
            RepositoryResource Resource1Branch = CreateResource(context, "Resource1", branch1Id, "ResourceId1", "Folder", "R-6", "R-6");
            CreateResourceFile(context, "ResourceFile1", Resource1Branch.EntityId, "R-6");
            RepositoryCheckin checkin6BranchR1 = new RepositoryCheckin()
            {
                EntityName = $"checkin R-{6}",
                RevisionId = $"R-{6}",
                CreatedOnDate = DateTime.Now,
                EntityFolderID = branch1Id,
                RepositoryState = default(RepositoryState),
                State = "Completed"
            };
            checkin6BranchR1.Store();
            checkin6BranchR1.CreatedOnDate = DateTime.Now;
            checkin6BranchR1.Store();
            checkins.Add(checkin6BranchR1);
        }

        /// <summary>
        /// Seeds Resource2 with files at and completed check-ins for those two
        /// revisions only.
        /// </summary>
        public RepositoryResource GetResourceForTest1()
        {
            AbstractUserContext context = new SystemUserContext();
            string module1Id = CreateModule("module1", "R-1");
            string trunkId1 = CreateBranch("Trunk", module1Id, "R-1");
            RepositoryResource Resource = CreateResource(context, "Resource2", trunkId1, "ResourceId2", "Report", "R-2", "R-3");
            CreateResourceFile(context, "ResourceFile2", Resource.EntityId, "R-2");
            CreateResourceFile(context, "ResourceFile2", Resource.EntityId, "R-3");
            RepositoryCheckin currentCheckin = repositoryObjectsCreator.CreateCheckin(GetTestSessionInfo(), "checkin R-2", "", trunkId1, "R-2", false, "Completed", default(RepositoryState));
            checkins.Add(currentCheckin);
            currentCheckin = repositoryObjectsCreator.CreateCheckin(GetTestSessionInfo(), "checkin R-3", "", trunkId1, "R-3", false, "Completed", default(RepositoryState));
            checkins.Add(currentCheckin);
            return Resource;
        }

        /// <summary>
        /// Resource2 is deleted at R-4 after files at, and every check-in is
        /// marked RolledBack.
        /// </summary>
        public RepositoryResource GetResourceForTest2()
        {
            AbstractUserContext context = new SystemUserContext();
            string module1Id = CreateModule("module1", "R-1");
            string trunkId1 = CreateBranch("Trunk", module1Id, "R-1");
            RepositoryResource Resource = CreateResource(context, "Resource2", trunkId1, "ResourceId2", "Report", "R-2", "R-4", true);
            CreateResourceFile(context, "ResourceFile2", Resource.EntityId, "R-2");
            CreateResourceFile(context, "ResourceFile2", Resource.EntityId, "R-3");
            CreateResourceDeleted(Resource.EntityId, "ResourceId2", "Report", "R-4");
            for (int i = 1; i <= 4; i++)
            {
                var currentCheckin = new RepositoryCheckin()
                {
                    EntityName = $"checkin R-{i}",
                    RevisionId = $"R-{i}",
                    EntityFolderID = trunkId1,
                    RepositoryState = RepositoryState.RolledBack,
                    State = "Completed",
                };
                currentCheckin.Store();
                checkins.Add(currentCheckin);
            }
            return Resource;
        }

        /// <summary>
        /// Resource2 has files at, is deleted at R-4, then gets files again at R-7 and
        /// R-9; there are no check-ins for, so revision numbers have gaps.
        /// </summary>
        public RepositoryResource GetResourceForTest3()
        {
            AbstractUserContext context = new SystemUserContext();
            string module1Id = CreateModule("module1", "R-1");
            string trunkId1 = CreateBranch("Trunk", module1Id, "R-1");


            RepositoryResource Resource = CreateResource(context, "Resource2", trunkId1, "ResourceId2", "Report", "R-2", "R-9");
            CreateResourceFile(context, "ResourceFile2", Resource.EntityId, "R-2");
            CreateResourceFile(context, "ResourceFile2", Resource.EntityId, "R-3");
            CreateResourceDeleted(Resource.EntityId, "ResourceId2", "Report", "R-4");
            CreateResourceFile(context, "ResourceFile2", Resource.EntityId, "R-7");
            CreateResourceFile(context, "ResourceFile2", Resource.EntityId, "R-9");


            for (int i = 1; i <= 4; i++)
            {
                var currentCheckin = new RepositoryCheckin()
                {
                    EntityName = $"checkin R-{i}",
                    RevisionId = $"R-{i}",
                    EntityFolderID = trunkId1,
                    RepositoryState = RepositoryState.RolledBack,
                    State = "Completed",
                };
                currentCheckin.Store();
                checkins.Add(currentCheckin);
            }

            RepositoryCheckin checkinR7 = new RepositoryCheckin()
            {
                EntityName = "checkin R-7",
                RevisionId = "R-7",
                EntityFolderID = trunkId1,
                RepositoryState = RepositoryState.RolledBack,
                State = "Completed",
            };
            checkinR7.Store();
            checkins.Add(checkinR7);

            RepositoryCheckin checkinR9 = new RepositoryCheckin()
            {
                EntityName = "checkin R-9",
                RevisionId = "R-9",
                EntityFolderID = trunkId1,
                RepositoryState = RepositoryState.RolledBack,
                State = "Completed",
            };
            checkinR9.Store();
            checkins.Add(checkinR9);
            return Resource;
        }

        /// <summary>
        /// Seeds a resource deleted at R-3 and a resource whose only revision, R-4, belongs to a
        /// check-in left in the Started state.
        /// </summary>
        public void InitWithDeletedAndNotCompleted()
        {
            AbstractUserContext context = new SystemUserContext();
            string module1Id = CreateModule("module1", "R-1");
            string trunkId1 = CreateBranch("Trunk", module1Id, "R-1");
            RepositoryResource Resource1TrunkR1 = CreateResource(context, "Resource1", trunkId1, "ResourceId1", "Folder", "R-2", "R-2");
            CreateResourceFile(context, "ResourceFile1", Resource1TrunkR1.EntityId, "R-2");
            RepositoryResource Resource2TrunkR1 = CreateResource(context, "Resource2", trunkId1, "ResourceId2", "Report", "R-2", "R-3", true);
            CreateResourceFile(context, "ResourceFile2", Resource2TrunkR1.EntityId, "R-2");
            CreateResourceDeleted(Resource2TrunkR1.EntityId, "ResourceId2", "Report", "R-3");
            RepositoryResource Resource3TrunkR1 = CreateResource(context, "Resource3", trunkId1, "ResourceId3", "Flow", "R-4", "R-4");
            CreateResourceFile(context, "ResourceFile3", Resource3TrunkR1.EntityId, "R-4");
            for (int i = 1; i <= 4; i++)
            {
                RepositoryCheckin currentCheckin = new RepositoryCheckin()
                {
                    EntityName = $"checkin R-{i}",
                    RevisionId = $"R-{i}",
                    CreatedOnDate = DateTime.Now.AddDays(i - 6),
                    EntityFolderID = trunkId1,
                    RepositoryState = default(RepositoryState)
                };
                // R-4 stays Started so tests can see how a check-in that never completed is
                // handled.
                currentCheckin.State = currentCheckin.RevisionId == "R-4" ? "Started" : "Completed"; // need not "Completed" for R-4

                currentCheckin.Store();
                // Each date is reset to i-4 days from now after the first Store, so R-4 ends up
                // dated today and R-1 three days ago; the i-6 set in the initializer is replaced.
                currentCheckin.CreatedOnDate = DateTime.Now.AddDays(i-4);
                currentCheckin.Store();
                checkins.Add(currentCheckin);
            }
        }

        /// <summary>
        /// Stores a deletion marker for a resource at the given revision and records it for cleanup
        /// in Dispose.
        /// </summary>
        private void CreateResourceDeleted(string resourceFolderId, string id, string typeName, string revisionId)
        {
            RepositoryResourceDelete deleteResource = new RepositoryResourceDelete()
            {
                RevisionId = revisionId,
                Id = id,
                TypeName = typeName,
                EntityFolderID = resourceFolderId
            };

            deleteResource.Store();
            deletes.Add(deleteResource);
        }

        public RepositoryCheckin[] GetAllCheckins()
        {
            return checkins.ToArray();
        }

        /// <summary>
        /// Deletion markers and check-ins are deleted before the base cleanup runs.
        /// </summary>
        public override void Dispose()
        {
            var dynamicORM = new DynamicORM();
            foreach (var deleteResource in deletes)
                dynamicORM.Delete(deleteResource, true);

            foreach (var checkin in checkins)
                dynamicORM.Delete(checkin, true);

            base.Dispose();
        }
    }
}
