/*
 * Binds the shared element filter base to elements carrying the processing flow behavior.
 * HL7InitializeService registers it against that behavior.
 */
using TorveNor;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.SearchFilters;

namespace WelriFen
{
    public class ProcessingFlowBehaviorFilter : BaseElementBehaviorFilter
    {
        public ProcessingFlowBehaviorFilter() : base(new[] { typeof(ProcessingFlowBehavior).FullName })
        {

        }
    }
}
