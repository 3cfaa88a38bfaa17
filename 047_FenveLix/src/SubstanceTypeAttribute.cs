/*
 * Holds the table type, the permitted substance-type codes and their descriptions for each HL7
 * version from v24 through v281, all filled once by the constructor. The three dictionaries are
 * keyed by the same seven versions. The code and description arrays are parallel, so index 0 pairs
 * "SR" with "Single Test Reagent". RunRule reports no issues for any input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
	// HL7-defined table. Handled as an attribute.
	public class SubstanceTypeAttribute : RuleAttribute {
		/// <summary>
		/// Keyed by version. Each value is a new array created inside the loop, so no two versions
		/// share one instance.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public SubstanceTypeAttribute() {
			HL7Version[] versions = { HL7Version.v24, HL7Version.v25, HL7Version.v251, HL7Version.v26, HL7Version.v27, HL7Version.v28, HL7Version.v281 };

			foreach (HL7Version version in versions) {
				tableVersionTypes[version] = HL7TableType.HL7;
			}

			foreach (HL7Version version in versions) {
				validVersionCodes[version] = new string[] { "SR", "MR", "DI", "PT", "RC", "CO", "PW", "LW", "SW", "SC", "LI", "OT" };
			}

			validVersionDescriptions[HL7Version.v24] = new string[] { "Single Test Reagent", "Multiple Test Reagent (consumption cannot be tied to orders for single test)", "Diluent", "Pretreatment", "Reagent Calibrator", "Control", "Purified Water", "Liquid Waste", "Solid Waste", "Countable Solid Item (e.g., Tip, etc.)", "Measurable Liquid Item", "Other" };
			foreach (HL7Version version in versions) {
				// v24 already has the longer wording set above, so it is skipped here; without the
				// skip, this loop would overwrite it with the short wording.
				if (version == HL7Version.v24) {
					continue;
				}
				validVersionDescriptions[version] = new string[] { "Single Test Reagent", "Multiple Test Reagent", "Diluent", "Pretreatment", "Reagent Calibrator", "Control", "Purified Water", "Liquid Waste", "Solid Waste", "Countable Solid Item", "Measurable Liquid Item", "Other" };
			}
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
	}
}
