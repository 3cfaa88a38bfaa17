// Stand-in for the designer repository server's storage: its projects, branches, check-ins and files.
using System;
using TorveNor.Data.ORMapper;

namespace DesignerRepositoryServer
{
    /// <summary>A project (module) of the server.</summary>
    [ORMEntity("designer_repository_module")]
    public class RepositoryServerModule : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        public string Name { get; set; }

        [ORMField]
        public string CreatedBy { get; set; }

        [ORMField]
        public DateTime CreatedOn { get; set; }
    }

    /// <summary>A branch of a project.</summary>
    [ORMEntity("designer_repository_branch")]
    public class RepositoryServerBranch : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        public string Id { get; set; }

        [ORMField]
        public string ModuleName { get; set; }

        [ORMField]
        public string BranchName { get; set; }
    }

    /// <summary>A check-in of a branch: revision "R-&lt;Number&gt;", started, then completed or cancelled.</summary>
    [ORMEntity("designer_repository_checkin")]
    public class RepositoryServerCheckin : BaseORMEntity
    {
        public const string STARTED = "Started";
        public const string COMPLETED = "Completed";
        public const string CANCELLED = "Cancelled";

        [ORMPrimaryKeyField]
        public string Id { get; set; }

        [ORMField]
        public int Number { get; set; }

        [ORMField]
        public string ModuleName { get; set; }

        [ORMField]
        public string BranchName { get; set; }

        [ORMField]
        public string Notes { get; set; }

        [ORMField]
        public string UserName { get; set; }

        [ORMField]
        public string MachineName { get; set; }

        [ORMField]
        public DateTime Date { get; set; }

        [ORMField]
        public string State { get; set; }
    }

    /// <summary>A resource as one check-in left it: its exported entity, or its deletion.</summary>
    [ORMEntity("designer_repository_file")]
    public class RepositoryServerFile : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        public string Id { get; set; }

        [ORMField]
        public string CheckinId { get; set; }

        [ORMField]
        public string ModuleName { get; set; }

        [ORMField]
        public string BranchName { get; set; }

        [ORMField]
        public string ResourceId { get; set; }

        [ORMField]
        public string TypeName { get; set; }

        [ORMField]
        public string Name { get; set; }

        [ORMField]
        public string Path { get; set; }

        [ORMField]
        public byte[] Data { get; set; }

        [ORMField]
        public bool Deleted { get; set; }
    }
}
