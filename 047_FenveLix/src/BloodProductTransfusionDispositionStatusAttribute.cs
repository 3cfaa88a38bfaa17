/*
 * Declares a rule attribute that stores, for each supported HL7 version, the allowed blood product
 * transfusion disposition status codes, their descriptions and a table type. The constructor fills
 * three dictionaries that are all keyed by the same six versions. RunRule returns an empty issue
 * array.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Utilities;

namespace FenveLix
{
	public class BloodProductTransfusionDispositionStatusAttribute : RuleAttribute
	{
		/// <summary>
		/// Holds the codes for each version. Each array lines up index for index with the
		/// description array of the same version, so edit both together.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Descriptions are in the same order as the codes; for example, index 4 pairs "TR" with
		/// "Transfused with adverse reaction".
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Every version registered here is marked as an HL7 table.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public BloodProductTransfusionDispositionStatusAttribute()
		{
			// Only v25, v251, v26, v27, v28 and v281 get keys, so an indexer lookup on any other
			// version would throw.
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// All six versions share the same five codes. A new version needs a line in each of
			// the three dictionaries.
			validVersionCodes[HL7Version.v25] = new string[] { "RA", "RL", "WA", "TX", "TR" };
			validVersionCodes[HL7Version.v251] = new string[] { "RA", "RL", "WA", "TX", "TR" };
			validVersionCodes[HL7Version.v26] = new string[] { "RA", "RL", "WA", "TX", "TR" };
			validVersionCodes[HL7Version.v27] = new string[] { "RA", "RL", "WA", "TX", "TR" };
			validVersionCodes[HL7Version.v28] = new string[] { "RA", "RL", "WA", "TX", "TR" };
			validVersionCodes[HL7Version.v281] = new string[] { "RA", "RL", "WA", "TX", "TR" };

			validVersionDescriptions[HL7Version.v25] = new string[] { "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Transfused", "Transfused with adverse reaction" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Transfused", "Transfused with adverse reaction" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Transfused", "Transfused with adverse reaction" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Transfused", "Transfused with adverse reaction" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Transfused", "Transfused with adverse reaction" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Returned unused/no longer needed", "Returned unused/keep linked to patient for possible use later", "Wasted (product no longer viable)", "Transfused", "Transfused with adverse reaction" };
		}

		/// <summary>
		/// Returns a new empty array for any name, owning object or value, so this rule yields no
		/// validation issue.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
