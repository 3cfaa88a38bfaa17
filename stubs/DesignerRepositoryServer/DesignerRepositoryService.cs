// Stand-in for the designer repository server's service (IDesignerRepositoryService of 090).
using System;
using System.Collections.Generic;
using System.Linq;
using Decisions.DesignerRepository.Client;
using Decisions.DesignerRepository.Client.Service;
using Decisions.DesignerRepository.Shared;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace DesignerRepositoryServer
{
    /// <summary>
    /// Projects with branches; a check-in of a branch gets the next revision number of the server
    /// ("R-n") and, once committed, its files make the branch's resources as of that revision (the
    /// latest file of each resource up to it, unless that file is a deletion). A new branch starts
    /// with a check-in that copies its source branch. Callers are accounts of this server (by
    /// credentials or session); the app store offers every project.
    /// </summary>
    [AutoRegisterService("DesignerRepositoryService", typeof(IDesignerRepositoryService))]
    public class DesignerRepositoryService : IDesignerRepositoryService
    {
        private const string TRUNK = "Trunk";
        private static readonly object numbering = new object();

        public void PingWithoutUserContext()
        {
        }

        public void Ping(AbstractUserContext userContext)
        {
            Caller(userContext);
        }

        public string[] GetModules(AbstractUserContext userContext)
        {
            Caller(userContext);
            return new ORM<RepositoryServerModule>().Fetch().Select(m => m.Name).OrderBy(n => n).ToArray();
        }

        public string[] GetBranches(AbstractUserContext userContext, string moduleName)
        {
            Caller(userContext);
            GetModule(moduleName);
            return Branches(moduleName).Select(b => b.BranchName).ToArray();
        }

        public void CreateModule(AbstractUserContext userContext, SessionClientInfo sessionInfo, string moduleName)
        {
            Account account = Caller(userContext);
            if (string.IsNullOrWhiteSpace(moduleName))
                throw new ArgumentNullException("moduleName");
            if (new ORM<RepositoryServerModule>().Fetch(moduleName) != null)
                throw new Exception(string.Format("A project with name '{0}' already exists", moduleName));
            new ORM<RepositoryServerModule>().Store(new RepositoryServerModule { Name = moduleName, CreatedBy = account.EmailAddress, CreatedOn = DateTime.Now });
            new ORM<RepositoryServerBranch>().Store(new RepositoryServerBranch { Id = Guid.NewGuid().ToString(), ModuleName = moduleName, BranchName = TRUNK });
        }

        public void CreateBranch(AbstractUserContext userContext, SessionClientInfo sessionInfo, string moduleName, string fromBranchName, string newBranchName)
        {
            Caller(userContext);
            GetBranch(moduleName, fromBranchName);
            if (Branches(moduleName).Any(b => b.BranchName == newBranchName))
                throw new Exception(string.Format("A branch with name '{0}' already exists", newBranchName));
            new ORM<RepositoryServerBranch>().Store(new RepositoryServerBranch { Id = Guid.NewGuid().ToString(), ModuleName = moduleName, BranchName = newBranchName });
            RepositoryServerFile[] source = Latest(moduleName, fromBranchName, int.MaxValue).ToArray();
            string checkinId = StartCheckin(userContext, sessionInfo, moduleName, newBranchName, string.Format("Branch '{0}' from '{1}'", newBranchName, fromBranchName));
            foreach (RepositoryServerFile file in source)
                new ORM<RepositoryServerFile>().Store(new RepositoryServerFile { Id = Guid.NewGuid().ToString(), CheckinId = checkinId, ModuleName = moduleName, BranchName = newBranchName, ResourceId = file.ResourceId, TypeName = file.TypeName, Name = file.Name, Path = file.Path, Data = file.Data });
            Commit(userContext, checkinId);
        }

        public void DeleteModule(AbstractUserContext userContext, string moduleName)
        {
            Caller(userContext);
            RepositoryServerModule module = GetModule(moduleName);
            WhereCondition ofModule = new FieldWhereCondition("module_name", QueryMatchType.Equals, moduleName);
            new ORM<RepositoryServerFile>().Delete(ofModule);
            new ORM<RepositoryServerCheckin>().Delete(ofModule);
            new ORM<RepositoryServerBranch>().Delete(ofModule);
            new ORM<RepositoryServerModule>().Delete(module);
        }

        public ModuleInfoFile[] GetModuleResources(AbstractUserContext userContext, string moduleName, string branchName)
        {
            return GetModuleResourcesAsOfRevision(userContext, moduleName, branchName, null);
        }

        public ModuleInfoFile[] GetModuleResourcesAsOfRevision(AbstractUserContext userContext, string moduleName, string branchName, string revisionId)
        {
            Caller(userContext);
            GetBranch(moduleName, branchName);
            int number = revisionId == null ? int.MaxValue : GetCompleted(revisionId).Number;
            return Latest(moduleName, branchName, number).Select(ToInfo).ToArray();
        }

        public ModuleInfoFile[] GetModuleResourcesAsOfDate(AbstractUserContext userContext, string moduleName, string branchName, DateTime date)
        {
            Caller(userContext);
            GetBranch(moduleName, branchName);
            RepositoryServerCheckin last = Completed(moduleName, branchName).Where(c => c.Date <= date).OrderByDescending(c => c.Number).FirstOrDefault();
            return last == null ? new ModuleInfoFile[0] : Latest(moduleName, branchName, last.Number).Select(ToInfo).ToArray();
        }

        public FileData GetModuleFileAsOfRevision(AbstractUserContext userContext, string moduleName, string branchName, string typeName, string resourceId, string revisionId)
        {
            Caller(userContext);
            GetBranch(moduleName, branchName);
            int number = revisionId == null ? int.MaxValue : GetCompleted(revisionId).Number;
            RepositoryServerFile file = Latest(moduleName, branchName, number).FirstOrDefault(f => f.ResourceId == resourceId && (typeName == null || f.TypeName == typeName));
            if (file == null)
                throw new Exception(string.Format("Resource '{0}' is not in project '{1}' at revision '{2}'", resourceId, moduleName, revisionId));
            return new FileData(resourceId + ".decObj", file.Data);
        }

        /// <summary>Opens a check-in of the branch; it takes the next revision number of the server.</summary>
        public string StartCheckin(AbstractUserContext userContext, SessionClientInfo sessionInfo, string moduleName, string branchName, string notes)
        {
            Account account = Caller(userContext);
            GetBranch(moduleName, branchName);
            lock (numbering)
            {
                RepositoryServerCheckin[] all = new ORM<RepositoryServerCheckin>().Fetch();
                int number = all.Length == 0 ? 1 : all.Max(c => c.Number) + 1;
                RepositoryServerCheckin checkin = new RepositoryServerCheckin
                {
                    Id = "R-" + number,
                    Number = number,
                    ModuleName = moduleName,
                    BranchName = branchName,
                    Notes = notes,
                    UserName = account.EmailAddress,
                    MachineName = sessionInfo != null ? sessionInfo.MachineName : null,
                    Date = DateTime.Now,
                    State = RepositoryServerCheckin.STARTED
                };
                new ORM<RepositoryServerCheckin>().Store(checkin);
                return checkin.Id;
            }
        }

        public void UpdateModuleFile(AbstractUserContext userContext, string checkinId, string lastRevisionId, string typeName, string resourceId, string name, string path, FileData data, string[] dependencies)
        {
            Caller(userContext);
            RepositoryServerCheckin checkin = GetStarted(checkinId);
            if (data == null || data.Contents == null)
                throw new ArgumentNullException("data");
            AddFile(checkin, typeName, resourceId, name, path, data.Contents, false);
        }

        public void DeleteModuleFile(AbstractUserContext userContext, string checkinId, string typeName, string resourceId)
        {
            Caller(userContext);
            RepositoryServerCheckin checkin = GetStarted(checkinId);
            RepositoryServerFile current = Latest(checkin.ModuleName, checkin.BranchName, int.MaxValue).FirstOrDefault(f => f.ResourceId == resourceId);
            if (current == null)
                throw new Exception(string.Format("Resource '{0}' is not in project '{1}'", resourceId, checkin.ModuleName));
            AddFile(checkin, typeName, resourceId, current.Name, current.Path, null, true);
        }

        private static void AddFile(RepositoryServerCheckin checkin, string typeName, string resourceId, string name, string path, byte[] data, bool deleted)
        {
            ORM<RepositoryServerFile> orm = new ORM<RepositoryServerFile>();
            foreach (RepositoryServerFile earlier in orm.Fetch(new FieldWhereCondition("checkin_id", QueryMatchType.Equals, checkin.Id)).Where(f => f.ResourceId == resourceId))
                orm.Delete(earlier);
            orm.Store(new RepositoryServerFile { Id = Guid.NewGuid().ToString(), CheckinId = checkin.Id, ModuleName = checkin.ModuleName, BranchName = checkin.BranchName, ResourceId = resourceId, TypeName = typeName, Name = name, Path = path, Data = data, Deleted = deleted });
        }

        public void Commit(AbstractUserContext userContext, string checkinId)
        {
            Caller(userContext);
            RepositoryServerCheckin checkin = GetStarted(checkinId);
            checkin.State = RepositoryServerCheckin.COMPLETED;
            checkin.Date = DateTime.Now;
            new ORM<RepositoryServerCheckin>().Store(checkin);
        }

        public void Cancel(AbstractUserContext userContext, string checkinId)
        {
            Caller(userContext);
            RepositoryServerCheckin checkin = GetStarted(checkinId);
            checkin.State = RepositoryServerCheckin.CANCELLED;
            new ORM<RepositoryServerCheckin>().Store(checkin);
            new ORM<RepositoryServerFile>().Delete(new FieldWhereCondition("checkin_id", QueryMatchType.Equals, checkinId));
        }

        public ModuleCheckinInfo[] GetCheckinLogs(AbstractUserContext userContext, string moduleName, string branchName, int count)
        {
            Caller(userContext);
            GetBranch(moduleName, branchName);
            ORM<RepositoryServerFile> files = new ORM<RepositoryServerFile>();
            return Completed(moduleName, branchName).OrderByDescending(c => c.Number).Take(count <= 0 ? int.MaxValue : count)
                .Select(c => new ModuleCheckinInfo
                {
                    RevisionId = c.Id,
                    ModuleName = c.ModuleName,
                    BranchName = c.BranchName,
                    Date = c.Date,
                    UserName = c.UserName,
                    MachineName = c.MachineName,
                    Notes = c.Notes,
                    ResourcesCount = files.Fetch(new FieldWhereCondition("checkin_id", QueryMatchType.Equals, c.Id)).Length
                }).ToArray();
        }

        /// <summary>Every project, as an app of this store: its Trunk's resources, the folder to copy (its top folder resource).</summary>
        public ModuleDetails[] GetModulesForAppStore(AbstractUserContext userContext)
        {
            Caller(userContext);
            List<ModuleDetails> result = new List<ModuleDetails>();
            foreach (RepositoryServerModule module in new ORM<RepositoryServerModule>().Fetch().OrderBy(m => m.Name))
            {
                RepositoryServerFile[] files = Latest(module.Name, TRUNK, int.MaxValue).ToArray();
                RepositoryServerFile root = files.Where(f => f.TypeName == typeof(TorveNor.ServiceLayer.Services.Folder.Folder).FullName)
                    .OrderBy(f => (f.Path ?? "").Length).FirstOrDefault();
                RepositoryServerCheckin last = Completed(module.Name, TRUNK).OrderByDescending(c => c.Number).FirstOrDefault();
                result.Add(new ModuleDetails
                {
                    ModuleName = module.Name,
                    Description = last != null ? last.Notes : null,
                    DescriptionURL = "",
                    CreatedBy = module.CreatedBy,
                    CreatedOn = module.CreatedOn,
                    RequiredProjects = new string[0],
                    ResourcesCount = files.Length,
                    RootFolderId = root != null ? root.ResourceId : null
                });
            }
            return result.ToArray();
        }

        #region Helpers

        private static Account Caller(AbstractUserContext userContext)
        {
            Account account = userContext == null ? null : userContext.GetAccount();
            if (account == null)
                throw new UnauthorizedAccessException("Invalid user name, password or session for the repository server");
            return account;
        }

        private static RepositoryServerModule GetModule(string moduleName)
        {
            RepositoryServerModule module = string.IsNullOrEmpty(moduleName) ? null : new ORM<RepositoryServerModule>().Fetch(moduleName);
            if (module == null)
                throw new Exception(string.Format("A project with name '{0}' does not exist", moduleName));
            return module;
        }

        private static RepositoryServerBranch[] Branches(string moduleName)
        {
            return new ORM<RepositoryServerBranch>().Fetch(new FieldWhereCondition("module_name", QueryMatchType.Equals, moduleName));
        }

        private static RepositoryServerBranch GetBranch(string moduleName, string branchName)
        {
            GetModule(moduleName);
            RepositoryServerBranch branch = Branches(moduleName).FirstOrDefault(b => b.BranchName == branchName);
            if (branch == null)
                throw new Exception(string.Format("A branch with name '{0}' does not exist in project '{1}'", branchName, moduleName));
            return branch;
        }

        private static RepositoryServerCheckin GetStarted(string checkinId)
        {
            RepositoryServerCheckin checkin = string.IsNullOrEmpty(checkinId) ? null : new ORM<RepositoryServerCheckin>().Fetch(checkinId);
            if (checkin == null || checkin.State != RepositoryServerCheckin.STARTED)
                throw new Exception(string.Format("Check-in '{0}' is not open", checkinId));
            return checkin;
        }

        private static RepositoryServerCheckin GetCompleted(string revisionId)
        {
            RepositoryServerCheckin checkin = new ORM<RepositoryServerCheckin>().Fetch(revisionId);
            if (checkin == null || checkin.State != RepositoryServerCheckin.COMPLETED)
                throw new Exception(string.Format("Revision '{0}' does not exist", revisionId));
            return checkin;
        }

        private static RepositoryServerCheckin[] Completed(string moduleName, string branchName)
        {
            return new ORM<RepositoryServerCheckin>().Fetch(new FieldWhereCondition("module_name", QueryMatchType.Equals, moduleName))
                .Where(c => c.BranchName == branchName && c.State == RepositoryServerCheckin.COMPLETED).ToArray();
        }

        /// <summary>The branch's resources as of revision number: each resource's latest file up to it, deletions left out.</summary>
        private static IEnumerable<RepositoryServerFile> Latest(string moduleName, string branchName, int number)
        {
            Dictionary<string, int> numbers = Completed(moduleName, branchName).Where(c => c.Number <= number).ToDictionary(c => c.Id, c => c.Number);
            return new ORM<RepositoryServerFile>().Fetch(new FieldWhereCondition("module_name", QueryMatchType.Equals, moduleName))
                .Where(f => f.BranchName == branchName && numbers.ContainsKey(f.CheckinId))
                .GroupBy(f => f.ResourceId)
                .Select(g => g.OrderByDescending(f => numbers[f.CheckinId]).First())
                .Where(f => !f.Deleted);
        }

        private static ModuleInfoFile ToInfo(RepositoryServerFile file)
        {
            RepositoryServerCheckin checkin = new ORM<RepositoryServerCheckin>().Fetch(file.CheckinId);
            return new ModuleInfoFile
            {
                Id = file.ResourceId,
                Name = file.Name,
                TypeName = file.TypeName,
                Path = file.Path,
                ModifiedOnRevisionId = file.CheckinId,
                ModifiedBy = checkin.UserName,
                ModifiedDate = checkin.Date,
                ModifiedByMachine = checkin.MachineName
            };
        }

        #endregion
    }
}
