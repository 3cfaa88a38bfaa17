/*
 * Registers a second report element under another name that inherits all of the check-in history
 * source's query building, columns, settings and row actions unchanged.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.Design.Report;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.Repository.Service.Data;
using TorveNor.ServiceLayer.Services.Accounts;
using Decisions.Repository.Data;

namespace Decisions.Repository.Service.Datasources
{
    [Writable]
    [AutoRegisterReportElement("Repository Module Contents Datasource", new string[1]{ "Repository"})]
    public class RepositoryItemDataSource : RepositoryItemCheckInHistoryDatasource
    {

    }
}
