/*
 * Registers a folder report filter, listed as "For Current TestCase" under "In Folders", that
 * keeps its base class's folder filtering and supplies test_case_id as its OnField column.
 */
using TorveNor.Design.Properties;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.Filters;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.TestManager.Service
{
    [AutoRegisterReportElement("For Current TestCase",new string[]{"In Folders"})]
    [TorveNor.Design.ConfigurationStorage.Attributes.Writable]
    public class ForTestCase : FilterAwareFolder
    {
        protected override string OnField => "test_case_id";
        public override string ToString()
        {
            // Returns the same text as the name in the registration attribute.
            return "For Current TestCase";
        }
    } 
}
