/*
 * Registers the InterfaceStatistics rows as a writable report source named "Interface Statistics"
 * under the HL7 group; the constructor turns on ExposeActions, and the class adds nothing else to
 * its generic ORM report source base.
 */
using WelriFen.DataStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreActivities;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service;
using TorveNor.Design.Report.Service.ORMFilters;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Utilities;
using TorveNor.Utilities.Caching;
using System.ServiceModel;

namespace WelriFen.DataStorage
{
    [AutoRegisterReportElement("Interface Statistics", new[] { "HL7" })]
    [Writable]
    public class InterfaceStatisticsDataSource : BaseORMReportSource<InterfaceStatistics>
    {
        public InterfaceStatisticsDataSource()
        {
            ExposeActions = true;
        }
    }
}
