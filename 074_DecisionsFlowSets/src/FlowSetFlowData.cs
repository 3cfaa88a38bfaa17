#region

using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

#endregion

namespace Decisions.FlowSets
{
    /// <summary>
    /// Attaches this data to each ElementRegistration, so element registrations carry the set
    /// grouping information.
    /// </summary>
    [ExtensionForType(typeof (ElementRegistration))]
    public class FlowSetFlowData : AbstractEntityExtensionData
    {
        private int order =0 ;

        //Make sure this is not set via the flow editor, but only via our custom UI
        public override bool IsUserSettable
        {
            // Returning false keeps this data out of the editor.
            get { return false; }
        }
    }
}
