using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class TissueTypeCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Each version holds 13 codes, and their order matters because each code's description
        /// sits at the same index in validVersionDescriptions.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public TissueTypeCodeAttribute()
        {
            // Every version from v24 to v281 is a user table here, and no key exists for v23 or
            // v231.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// The digits run 1 to 9 and then 0, followed by the letters. So "0" sits at index 9
			// and pairs with "No tissue expected", while "B" at index 10 pairs with "Basal cell
			// carcinoma".
			validVersionCodes[HL7Version.v24] = new string[] {"1","2","3","4","5","6","7","8","9","0","B","C","G"};
			validVersionCodes[HL7Version.v25] = new string[] {"1","2","3","4","5","6","7","8","9","0","B","C","G"};
			validVersionCodes[HL7Version.v251] = new string[] {"1","2","3","4","5","6","7","8","9","0","B","C","G"};
			validVersionCodes[HL7Version.v26] = new string[] {"1","2","3","4","5","6","7","8","9","0","B","C","G"};
			validVersionCodes[HL7Version.v27] = new string[] {"1","2","3","4","5","6","7","8","9","0","B","C","G"};
			validVersionCodes[HL7Version.v28] = new string[] {"1","2","3","4","5","6","7","8","9","0","B","C","G"};
			validVersionCodes[HL7Version.v281] = new string[] {"1","2","3","4","5","6","7","8","9","0","B","C","G"};

			// Each description array has 13 entries, the same count as that version's code array.
			// Adding a code without a description at the same index would shift every later
			// pairing.
			validVersionDescriptions[HL7Version.v24] = new string[] {"Insufficient Tissue","Not abnormal","Abnormal-not categorized","Mechanical abnormal","Growth alteration","Degeneration & necrosis","Non-acute inflammation","Non-malignant neoplasm","Malignant neoplasm","No tissue expected","Basal cell carcinoma","Carcinoma-unspecified type","Additional tissue required"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Insufficient Tissue","Not abnormal","Abnormal-not categorized","Mechanical abnormal","Growth alteration","Degeneration & necrosis","Non-acute inflammation","Non-malignant neoplasm","Malignant neoplasm","No tissue expected","Basal cell carcinoma","Carcinoma-unspecified type","Additional tissue required"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Insufficient Tissue","Not abnormal","Abnormal-not categorized","Mechanical abnormal","Growth alteration","Degeneration & necrosis","Non-acute inflammation","Non-malignant neoplasm","Malignant neoplasm","No tissue expected","Basal cell carcinoma","Carcinoma-unspecified type","Additional tissue required"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Insufficient Tissue","Not abnormal","Abnormal-not categorized","Mechanical abnormal","Growth alteration","Degeneration & necrosis","Non-acute inflammation","Non-malignant neoplasm","Malignant neoplasm","No tissue expected","Basal cell carcinoma","Carcinoma-unspecified type","Additional tissue required"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Insufficient Tissue","Not abnormal","Abnormal-not categorized","Mechanical abnormal","Growth alteration","Degeneration & necrosis","Non-acute inflammation","Non-malignant neoplasm","Malignant neoplasm","No tissue expected","Basal cell carcinoma","Carcinoma-unspecified type","Additional tissue required"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Insufficient Tissue","Not abnormal","Abnormal-not categorized","Mechanical abnormal","Growth alteration","Degeneration & necrosis","Non-acute inflammation","Non-malignant neoplasm","Malignant neoplasm","No tissue expected","Basal cell carcinoma","Carcinoma-unspecified type","Additional tissue required"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Insufficient Tissue","Not abnormal","Abnormal-not categorized","Mechanical abnormal","Growth alteration","Degeneration & necrosis","Non-acute inflammation","Non-malignant neoplasm","Malignant neoplasm","No tissue expected","Basal cell carcinoma","Carcinoma-unspecified type","Additional tissue required"};

	
        }

        /// <summary>
        /// Always returns a fresh empty array for any name, owning object or value, so the code and
        /// description tables above are not checked.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
