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
    /// Marker for the ruling act field. Only versions v26, v27, v28 and v281 get a table kind,
    /// codes and descriptions. Lookups for earlier versions find no key.
    /// </summary>
    public class RulingActAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version. Each array lines up by index with the array for the same
        /// version in validVersionDescriptions.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions per version, in the same order as the codes, so index i describes code i.
        /// Keep both arrays the same length when editing.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Table kind per version. The keys here match the keys of the two code dictionaries, so a
		/// version is either fully described or absent from all three.
		/// </summary>
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
	
        /// <summary>
        /// Fills all three tables on every construction. Versions whose header says table type -1
        /// get no entries at all, rather than empty arrays.
        /// </summary>
        public RulingActAttribute() {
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
			
			// Version: v26, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v26] = new string[] {"SMDA"};
			
			// Version: v27, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v27] = new string[] {"SMDA"};
			
			// Version: v28, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v28] = new string[] {"SMDA"};
			
			// Version: v281, HL7 Table Type: U, Decisions Table Type: User
			validVersionCodes[HL7Version.v281] = new string[] {"SMDA"};
			
			// Version: v26, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v26] = new string[] {"Safe Medical Devices Act"};
			
			// Version: v27, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v27] = new string[] {"Safe Medical Devices Act"};
			
			// Version: v28, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v28] = new string[] {"Safe Medical Devices Act"};
			
			// Version: v281, HL7 Table Type: U, Decisions Table Type: User
			validVersionDescriptions[HL7Version.v281] = new string[] {"Safe Medical Devices Act"};
			
		}
		
		/// <summary>
		/// Returns an empty array for any name, owner or value, including null. Every value passes,
		/// and the tables filled above are never read here.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
    }
}
