/*
 * Holds revenue code tables for each HL7Version from v24 to v281, all marked HL7TableType.User, in
 * a TorveNor.RuleAttribute subclass whose RunRule reports no issues. Unlike the other tables, the
 * contents shrink by version: v24 lists seven codes, v25 through v27 a single "..." entry, and v28
 * and v281 a single entry each.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class RevenuecodeAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// Codes are kept as strings such as "260", so the "..." entries sit alongside
        /// numeric-looking values in the same arrays.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public RevenuecodeAttribute()
        {
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// The seventh v24 code, "...", pairs with the empty description at index 6, which
			// keeps both arrays at length seven.
			validVersionCodes[HL7Version.v24] = new string[] {"260","280","301","991","993","994","..."};
			validVersionDescriptions[HL7Version.v24] = new string[] {"IV Therapy","Oncology","Lab/Chemistry","Cafeteria /Guest Tray","Telephone/Telegraph","TV/Radio",""};
			validVersionCodes[HL7Version.v25] = new string[] {"..."};
			validVersionDescriptions[HL7Version.v25] = new string[] {"No suggested values"};
			validVersionCodes[HL7Version.v251] = new string[] {"..."};
			validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values"};
			validVersionCodes[HL7Version.v26] = new string[] {"..."};
			validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values"};
			validVersionCodes[HL7Version.v27] = new string[] {"..."};
			validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values"};
			validVersionCodes[HL7Version.v28] = new string[] {""};
			validVersionDescriptions[HL7Version.v28] = new string[] {""};
			validVersionCodes[HL7Version.v281] = new string[] {""};
			validVersionDescriptions[HL7Version.v281] = new string[] {""};
		}
		/// <summary>
		/// Returns a fresh empty array for every input, without reading the tables.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
