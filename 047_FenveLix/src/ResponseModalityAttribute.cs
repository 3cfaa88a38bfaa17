/*
 * Keeps three-code response modality tables, with matching descriptions and an HL7 table type, for
 * versions v24 through v281 only, inside a TorveNor.RuleAttribute subclass whose RunRule reports
 * no issues.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class ResponseModalityAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// Keys run from v24 to v281. v23 and v231 are absent, so reading them through the indexer
        /// throws KeyNotFoundException, and TryGetValue returns false.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Aligned by index with the code arrays; for example, "T" at index 1 pairs with the
        /// "Bolus" description at index 1.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		/// <summary>
		/// All seven versions get the same three codes in the same order and table type HL7. Each
		/// is assigned through the indexer, so a repeated version would overwrite the earlier
		/// entry.
		/// </summary>
		public ResponseModalityAttribute()
        {
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			validVersionCodes[HL7Version.v24] = new string[] {"R","T","B"};
			validVersionDescriptions[HL7Version.v24] = new string[] {"Real Time","Bolus (a series of responses sent at the same time without use of batch formatting)","Batch"};
			validVersionCodes[HL7Version.v25] = new string[] {"R","T","B"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Real Time","Bolus (a series of responses sent at the same time without use of batch formatting)","Batch"};
			validVersionCodes[HL7Version.v251] = new string[] {"R","T","B"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Real Time","Bolus (a series of responses sent at the same time without use of batch formatting)","Batch"};
			validVersionCodes[HL7Version.v26] = new string[] {"R","T","B"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Real Time","Bolus (a series of responses sent at the same time without use of batch formatting)","Batch"};
			validVersionCodes[HL7Version.v27] = new string[] {"R","T","B"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Real Time","Bolus (a series of responses sent at the same time without use of batch formatting)","Batch"};
			validVersionCodes[HL7Version.v28] = new string[] {"R","T","B"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Real Time","Bolus (a series of responses sent at the same time without use of batch formatting)","Batch"};
			validVersionCodes[HL7Version.v281] = new string[] {"R","T","B"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Real Time","Bolus (a series of responses sent at the same time without use of batch formatting)","Batch"};
		}
		/// <summary>
		/// Returns a new empty array for any arguments, without consulting the tables.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
