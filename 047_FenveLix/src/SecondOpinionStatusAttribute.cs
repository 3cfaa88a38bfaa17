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
    /// Marker for the second opinion status field. Its tables have the same shape and values as the
    /// documentation received marker, with v231 absent and User kind throughout.
    /// </summary>
    public class SecondOpinionStatusAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version, one element each. The v251, v26 and v27 entries differ from the rest,
        /// and v27 uses a different literal than v251 and v26. Keep the literals unchanged.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions aligned by index with the single code of each version. Versions sharing a
        /// code share a description.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Table kind per version. It has the same keys as the code and description dictionaries.
		/// </summary>
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
	
        /// <summary>
        /// Fills the tables per instance. Each indexer assignment overwrites any prior value for
        /// that version, so a duplicated line would silently replace data instead of failing.
        /// </summary>
        public SecondOpinionStatusAttribute() {
			// Version: v23, HL7 Table Type: U, Decisions Table Type: User
			// notCaseSensitive == null or false
			// numeric == null or false
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			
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
			
			// Version: v23, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v23] = new string[] {""};
			
			// Version: v24, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v24] = new string[] {""};
			
			// Version: v25, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v25] = new string[] {""};
			
			// Version: v251, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v251] = new string[] {"..."};
			
			// Version: v26, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v26] = new string[] {"..."};
			
			// Version: v27, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v27] = new string[] {"…"};
			
			// Version: v28, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v28] = new string[] {""};
			
			// Version: v281, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v281] = new string[] {""};
			
			// Version: v23, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v23] = new string[] {""};
			
			// Version: v24, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v24] = new string[] {""};
			
			// Version: v25, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v25] = new string[] {""};
			
			// Version: v251, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values defined"};
			
			// Version: v26, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values defined"};
			
			// Version: v27, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values defined"};
			
			// Version: v28, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v28] = new string[] {""};
			
			// Version: v281, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v281] = new string[] {""};
			
		}
		
		/// <summary>
		/// Always returns an empty array, so every value is accepted.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
    }
}
