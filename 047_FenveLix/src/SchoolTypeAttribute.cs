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
    /// Marker for the school type field. Only v24 through v281 are described, and each maps to the
    /// User table kind.
    /// </summary>
    public class SchoolTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version. The same four entries appear for every described version. v23 and
        /// v231 have no key, so a lookup for them needs ContainsKey or TryGetValue to avoid
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions per version, index-aligned with the codes. For example, "D" at index 0
        /// pairs with Dental at index 0, and "U" at index 3 pairs with Undergraduate.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Table kind per version. It has the same key set as the two arrays above.
		/// </summary>
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
	
        /// <summary>
        /// Builds the tables each time the attribute is instantiated. Versions whose header reads
        /// table type -1 are left out of all three dictionaries rather than mapped to an empty
        /// array.
        /// </summary>
        public SchoolTypeAttribute() {
			// Version: v23, HL7 Table Type: -1, Decisions Table Type: null
			// notCaseSensitive == null or false
			// numeric == null or false
			
			// Version: v231, HL7 Table Type: -1, Decisions Table Type: null
			// notCaseSensitive == null or false
			// numeric == null or false
			
			// Version: v24, HL7 Table Type: U, Decisions Table Type: User
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			
			// Version: v25, HL7 Table Type: U, Decisions Table Type: User
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			
			// Version: v251, HL7 Table Type: U, Decisions Table Type: User
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			
			// Version: v26, HL7 Table Type: U, Decisions Table Type: User
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			
			// Version: v27, HL7 Table Type: U, Decisions Table Type: User
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			
			// Version: v28, HL7 Table Type: U, Decisions Table Type: User
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			
			// Version: v281, HL7 Table Type: U, Decisions Table Type: User
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			// Version: v24, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v24] = new string[] {"D", "G", "M", "U"};
			
			// Version: v25, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v25] = new string[] {"D", "G", "M", "U"};
			
			// Version: v251, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v251] = new string[] {"D", "G", "M", "U"};
			
			// Version: v26, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v26] = new string[] {"D", "G", "M", "U"};
			
			// Version: v27, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v27] = new string[] {"D", "G", "M", "U"};
			
			// Version: v28, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v28] = new string[] {"D", "G", "M", "U"};
			
			// Version: v281, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v281] = new string[] {"D", "G", "M", "U"};
			
			// Version: v24, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v24] = new string[] {"Dental", "Graduate", "Medical", "Undergraduate"};
			
			// Version: v25, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v25] = new string[] {"Dental", "Graduate", "Medical", "Undergraduate"};
			
			// Version: v251, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v251] = new string[] {"Dental", "Graduate", "Medical", "Undergraduate"};
			
			// Version: v26, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v26] = new string[] {"Dental", "Graduate", "Medical", "Undergraduate"};
			
			// Version: v27, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v27] = new string[] {"Dental", "Graduate", "Medical", "Undergraduate"};
			
			// Version: v28, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v28] = new string[] {"Dental", "Graduate", "Medical", "Undergraduate"};
			
			// Version: v281, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v281] = new string[] {"Dental", "Graduate", "Medical", "Undergraduate"};
			
		}
		
		/// <summary>
		/// Always returns an empty array, so no value is ever rejected by this rule regardless of
		/// version.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
    }
}
