/*
 * Defines an ORM-stored log of repository actions and registers it, together with
 * ModuleClientInfo, as writable report sources under Infrastructure.
 */
using System;
using Decisions.DesignerRepository;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.ORMFilters;
using TorveNor.Design.Report.Service;
using TorveNor.Design.ConfigurationStorage.Attributes;


namespace Decisions.DesignerRepository.Client.Service
{
    /// <summary>
    /// One row per logged action on a module branch at a revision, with the acting user's email and
    /// a free-text message; Date may be null.
    /// </summary>
    [ORMEntity()]
    public class RepositoryActionsLog : BaseORMEntity
    {
        [ORMPrimaryKeyField()]
        public string Id { get; set; }
        [ORMField()]
        public string ModuleName { get; set; }
        [ORMField()]
        public string BranchName { get; set; }
        [ORMField()]
        public string RevisionId { get; set; }
        [ORMField()]
        public DateTime? Date { get; set; }
        [ORMField()]
        public string Action { get; set; }
        [ORMField()]
        public string Message { get; set; }
        [ORMField()]
        public string UserEmail { get; set; }
    }

    /// <summary>
    /// Adds no members, so querying and writing come entirely from BaseORMReportSource over
    /// ModuleClientInfo rows.
    /// </summary>
    [AutoRegisterReportElement("Repository Module Info", new string[]{"Infrastructure"})]
    [Writable()]
    public class ModuleClientInfoDataSource : BaseORMReportSource<ModuleClientInfo>
    {
    }

    [AutoRegisterReportElement("Repository Actions Log", new string[] { "Infrastructure" })]
    [Writable()]
    public class RepositoryActionsLogDataSource : BaseORMReportSource<RepositoryActionsLog>
    {
    }
}
