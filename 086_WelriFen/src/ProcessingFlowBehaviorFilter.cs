/*
 * Behavior filter for elements whose behavior is ProcessingFlowBehavior, given by its full type
 * name; HL7Initializer registers it for that behavior.
 */
using WelriFen;
using TorveNor.ServiceLayer.Services.SearchFilters;

namespace WelriFen
{
    public class ProcessingFlowBehaviorFilter : BaseElementBehaviorFilter
    {
        public ProcessingFlowBehaviorFilter() : base(new string[] { typeof(ProcessingFlowBehavior).FullName })
        {
        }
    }
}
