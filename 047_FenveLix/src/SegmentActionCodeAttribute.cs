using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

using TorveNor.Design.Flow;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;

namespace FenveLix
{
    /// <summary>
    /// Marker for the segment action code field. All nine versions map to the HL7 table kind,
    /// though the v23 and v231 headers list IS and USER.
    /// </summary>
    public class SegmentActionCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version. From v26 on, "X" is appended as a fourth code, so v23 to v251 hold
        /// three entries and v26 to v281 hold four.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions by index. For example, at v26 "A" pairs with Add/Insert, "D" with Delete,
        /// "U" with Update, and "X" at index 3 with No Change. Older versions stop at index 2 to
        /// match their three codes.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Table kind per version. It has the same nine keys as the code and description
		/// dictionaries.
		/// </summary>
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
	
        /// <summary>
        /// Populates kinds, codes and descriptions. If a code is added for a version, a description
        /// must be added at the same index, or the arrays fall out of step.
        /// </summary>
        public SegmentActionCodeAttribute() {
			// Version: v23, HL7 Table Type: IS, Decisions Table Type: HL7
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			
			// Version: v231, HL7 Table Type: USER, Decisions Table Type: HL7
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			
			// Version: v24, HL7 Table Type: HL7, Decisions Table Type: HL7
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			
			// Version: v25, HL7 Table Type: HL7, Decisions Table Type: HL7
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			
			// Version: v251, HL7 Table Type: HL7, Decisions Table Type: HL7
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			
			// Version: v26, HL7 Table Type: HL7, Decisions Table Type: HL7
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			
			// Version: v27, HL7 Table Type: HL7, Decisions Table Type: HL7
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			
			// Version: v28, HL7 Table Type: HL7, Decisions Table Type: HL7
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			
			// Version: v281, HL7 Table Type: HL7, Decisions Table Type: HL7
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			
			// Version: v23, HL7 Table Type: IS, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v23] = new string[] {"A", "D", "U"};
			
			// Version: v231, HL7 Table Type: USER, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v231] = new string[] {"A", "D", "U"};
			
			// Version: v24, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v24] = new string[] {"A", "D", "U"};
			
			// Version: v25, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v25] = new string[] {"A", "D", "U"};
			
			// Version: v251, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v251] = new string[] {"A", "D", "U"};
			
			// Version: v26, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v26] = new string[] {"A", "D", "U", "X"};
			
			// Version: v27, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v27] = new string[] {"A", "D", "U", "X"};
			
			// Version: v28, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v28] = new string[] {"A", "D", "U", "X"};
			
			// Version: v281, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v281] = new string[] {"A", "D", "U", "X"};
			
			// Version: v23, HL7 Table Type: IS, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v23] = new string[] {"Add/Insert", "Delete", "Update"};
			
			// Version: v231, HL7 Table Type: USER, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v231] = new string[] {"Add/Insert", "Delete", "Update"};
			
			// Version: v24, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v24] = new string[] {"Add/Insert", "Delete", "Update"};
			
			// Version: v25, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v25] = new string[] {"Add/Insert", "Delete", "Update"};
			
			// Version: v251, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v251] = new string[] {"Add/Insert", "Delete", "Update"};
			
			// Version: v26, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v26] = new string[] {"Add/Insert", "Delete", "Update", "No Change"};
			
			// Version: v27, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v27] = new string[] {"Add/Insert", "Delete", "Update", "No Change"};
			
			// Version: v28, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v28] = new string[] {"Add/Insert", "Delete", "Update", "No Change"};
			
			// Version: v281, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v281] = new string[] {"Add/Insert", "Delete", "Update", "No Change"};
			
		}
		
		/// <summary>
		/// Returns an empty array regardless of name, owner or value. Even a code outside the
		/// version's list produces no issue.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
    }
}
