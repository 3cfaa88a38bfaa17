/*
 * Holds, for each HL7Version from v23 to v281, a list of response flag codes, a parallel list of
 * their descriptions and a table type, inside a TorveNor.RuleAttribute subclass. The constructor
 * fills all three dictionaries before any other member can run, and RunRule then reports no issues
 * for any input. A description belongs to the code at the same index in the same version, and v23
 * orders the codes differently from later versions.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class ResponseFlagAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// Maps each version to its allowed codes; every version key here also appears in the other
        /// two dictionaries.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions are aligned by index with validVersionCodes for the same version, so both
        /// arrays for a version must keep equal length (five here) and the same order.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// All nine versions here map to HL7TableType.HL7. Field initializers run before the
		/// constructor body, so these dictionaries already exist when it assigns into them.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		/// <summary>
		/// Indexer assignment adds a missing key or silently overwrites an existing one, so listing
		/// a version twice keeps the last arrays rather than throwing as Add would.
		/// </summary>
		public ResponseFlagAttribute()
        {
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			// v23 lists the codes alphabetically, unlike v231 and later; index 0 is "D" here but
			// "E" from v231 on, so codes pair with descriptions by index within one version only.
			validVersionCodes[HL7Version.v23] = new string[] {"D","E","F","N","R"};
			validVersionDescriptions[HL7Version.v23] = new string[] {"Same as R, also other associated segments","Report exceptions only","Same as D, plus confirmations explicitly","Only the MSA segment is returned","Same as E, also Replacement and Parent-Child"};
			validVersionCodes[HL7Version.v231] = new string[] {"E","R","D","F","N"};
			validVersionDescriptions[HL7Version.v231] = new string[] {"Report exceptions only","Same as E, also Replacement and Parent-Child","Same as R, also other associated segments","Same as D, plus confirmations explicitly","Only the MSA segment is returned"};
			validVersionCodes[HL7Version.v24] = new string[] {"E","R","D","F","N"};
			validVersionDescriptions[HL7Version.v24] = new string[] {"Report exceptions only","Same as E, also Replacement and Parent-Child","Same as R, also other associated segments","Same as D, plus confirmations explicitly","Only the MSA segment is returned"};
			validVersionCodes[HL7Version.v25] = new string[] {"E","R","D","F","N"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Report exceptions only","Same as E, also Replacement and Parent-Child","Same as R, also other associated segments","Same as D, plus confirmations explicitly","Only the MSA segment is returned"};
			validVersionCodes[HL7Version.v251] = new string[] {"E","R","D","F","N"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Report exceptions only","Same as E, also Replacement and Parent-Child","Same as R, also other associated segments","Same as D, plus confirmations explicitly","Only the MSA segment is returned"};
			validVersionCodes[HL7Version.v26] = new string[] {"E","R","D","F","N"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Report exceptions only","Same as E, also Replacement and Parent-Child","Same as R, also other associated segments","Same as D, plus confirmations explicitly","Only the MSA segment is returned"};
			validVersionCodes[HL7Version.v27] = new string[] {"E","R","D","F","N"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Report exceptions only","Same as E, also Replacement and Parent-Child","Same as R, also other associated segments","Same as D, plus confirmations explicitly","Only the MSA segment is returned"};
			validVersionCodes[HL7Version.v28] = new string[] {"E","R","D","F","N"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Report exceptions only","Same as E, also Replacement and Parent-Child","Same as R, also other associated segments","Same as D, plus confirmations explicitly","Only the MSA segment is returned"};
			validVersionCodes[HL7Version.v281] = new string[] {"E","R","D","F","N"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Report exceptions only","Same as E, also Replacement and Parent-Child","Same as R, also other associated segments","Same as D, plus confirmations explicitly","Only the MSA segment is returned"};
		}
		/// <summary>
		/// Returns a new empty array for every name, owningObject and value, including null,
		/// without reading the tables, so callers get zero issues and never null.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
