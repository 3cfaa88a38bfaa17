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
    /// Marker for the security check scheme field. Only v27, v28 and v281 are described, with the
    /// HL7 table kind. Versions v23 through v26 have no entries.
    /// </summary>
    public class SecurityCheckSchemeAttribute : RuleAttribute
    {
        /// <summary>
        /// Three codes per described version. They are identical across v27 to v281.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions aligned by index with the codes: "BCV" at 0 maps to the bank card entry,
        /// "CCS" at 1 to the credit card entry, and "VID" at 2 to Version ID.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Table kind per version. Its keys match the two arrays.
		/// </summary>
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
	
        /// <summary>
        /// Versions whose header reads -1 get no dictionary entry, so lookups for them must handle
        /// a missing key.
        /// </summary>
        public SecurityCheckSchemeAttribute() {
			// Version: v23, HL7 Table Type: -1, Decisions Table Type: null
			// notCaseSensitive == null or false
			// numeric == null or false
			
			// Version: v231, HL7 Table Type: -1, Decisions Table Type: null
			// notCaseSensitive == null or false
			// numeric == null or false
			
			// Version: v24, HL7 Table Type: -1, Decisions Table Type: null
			// notCaseSensitive == null or false
			// numeric == null or false
			
			// Version: v25, HL7 Table Type: -1, Decisions Table Type: null
			// notCaseSensitive == null or false
			// numeric == null or false
			
			// Version: v251, HL7 Table Type: -1, Decisions Table Type: null
			// notCaseSensitive == null or false
			// numeric == null or false
			
			// Version: v26, HL7 Table Type: -1, Decisions Table Type: null
			// notCaseSensitive == null or false
			// numeric == null or false
			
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
			
			// Version: v27, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v27] = new string[] {"BCV", "CCS", "VID"};
			
			// Version: v28, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v28] = new string[] {"BCV", "CCS", "VID"};
			
			// Version: v281, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v281] = new string[] {"BCV", "CCS", "VID"};
			
			// Version: v27, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v27] = new string[] {"Bank Card Validation Number", "Credit Card Security code", "Version ID"};
			
			// Version: v28, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v28] = new string[] {"Bank Card Validation Number", "Credit Card Security code", "Version ID"};
			
			// Version: v281, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v281] = new string[] {"Bank Card Validation Number", "Credit Card Security code", "Version ID"};
			
		}
		
		/// <summary>
		/// Reports no issues for any input. The tables do not affect the outcome.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
    }
}
