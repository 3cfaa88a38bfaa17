/*
 * Supplies message-header values: each control id is a new SequentialGuid turned into text, and
 * the sending facility is read from the HL7 module settings on every call.
 */
using WelriFen;
using WelriFen.Parser;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;

namespace Decisions.HL7FlowCore.HL7CoreOverrides {
    public class HL7FlowMSHGenerator : IMSHDataGenerator {
        string IMSHDataGenerator.GetNextControlId() {
            return SequentialGuid.NewGuid().ToString();
        }

        string IMSHDataGenerator.GetSendingFacility() {
            return ModuleSettingsAccessor<HL7ModuleSettings>.Instance.DefaultSendingFacility;
        }
    }
}
