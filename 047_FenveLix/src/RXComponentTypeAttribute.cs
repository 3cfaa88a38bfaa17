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
    /// Marker for the give component type field. Every listed version from v23 to v281 maps to the
    /// HL7 table kind, even where the header's own table type reads IS or USER.
    /// </summary>
    public class RXComponentTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version. The v23 array lists "A" before "B", while later versions list "B"
        /// before "A". Membership is the same, but the order differs.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions per version. They follow the code order of the same version: v23 pairs "A"
        /// with Additive, and later versions pair "B" with Base first. Reordering one array without
        /// the other breaks the pairing.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Holds the table kind per version. All nine versions are present with the same value.
		/// </summary>
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
	
        /// <summary>
        /// Fills kinds, then codes, then descriptions. The order of the three groups does not
        /// matter because each writes its own dictionary. Assigning by indexer means a repeated
        /// version key overwrites the earlier entry instead of throwing.
        /// </summary>
        public RXComponentTypeAttribute() {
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
			validVersionCodes[HL7Version.v23] = new string[] {"A", "B"};
			
			// Version: v231, HL7 Table Type: USER, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v231] = new string[] {"B", "A"};
			
			// Version: v24, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v24] = new string[] {"B", "A"};
			
			// Version: v25, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v25] = new string[] {"B", "A"};
			
			// Version: v251, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v251] = new string[] {"B", "A"};
			
			// Version: v26, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v26] = new string[] {"B", "A"};
			
			// Version: v27, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v27] = new string[] {"B", "A"};
			
			// Version: v28, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v28] = new string[] {"B", "A"};
			
			// Version: v281, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionCodes[HL7Version.v281] = new string[] {"B", "A"};
			
			// Version: v23, HL7 Table Type: IS, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v23] = new string[] {"Additive", "Base"};
			
			// Version: v231, HL7 Table Type: USER, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v231] = new string[] {"Base", "Additive"};
			
			// Version: v24, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v24] = new string[] {"Base", "Additive"};
			
			// Version: v25, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v25] = new string[] {"Base", "Additive"};
			
			// Version: v251, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v251] = new string[] {"Base", "Additive"};
			
			// Version: v26, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v26] = new string[] {"Base", "Additive"};
			
			// Version: v27, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v27] = new string[] {"Base", "Additive"};
			
			// Version: v28, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v28] = new string[] {"Base", "Additive"};
			
			// Version: v281, HL7 Table Type: HL7, Decisions Table Type: HL7
			validVersionDescriptions[HL7Version.v281] = new string[] {"Base", "Additive"};
			
		}
		
		/// <summary>
		/// Reports no issues for any input, null included. The per-version tables do not influence
		/// the result.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
    }
}
