/*
 * Registers InterfaceStatistics as a writable report source labelled "Interface Statistics" under
 * "HL7", with its actions exposed.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.ORMFilters;


namespace WelriFen.DataStorage
{
    [AutoRegisterReportElement("Interface Statistics", new string[] { "HL7" })]
    [Writable]
    public class InterfaceStatisticsDataSource : BaseORMReportSource<InterfaceStatistics>
    {
        public InterfaceStatisticsDataSource() : base()
        {
            this.ExposeActions = true;
        }
    }
}
