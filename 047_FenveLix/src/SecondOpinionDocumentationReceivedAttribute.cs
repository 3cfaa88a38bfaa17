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
    /// Marker for the second opinion documentation received field. Every listed version, v23 and
    /// v24 through v281, uses the User table kind. v231 is absent from all three dictionaries.
    /// </summary>
    public class SecondOpinionDocumentationReceivedAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version, each a single-element array. The entry for v251, v26 and v27 differs
        /// from the entry for the other versions, and the v27 string also differs from the v251 and
        /// v26 one. Copy the literals exactly when editing.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions per version, one element each, aligned by index with the single code of the
        /// same version. The versions that share a code also share a description.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Table kind per version. The key set matches the two arrays exactly, with v231 missing
		/// from all.
		/// </summary>
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
	
        /// <summary>
        /// Populates three dictionaries with matching keys. A version must be added to all three
        /// together, or lookups in one will fail for keys present in another.
        /// </summary>
        public SecondOpinionDocumentationReceivedAttribute() {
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
		/// Returns no issues for any value, including null. The per-version entries are not
		/// consulted.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
    }
}
