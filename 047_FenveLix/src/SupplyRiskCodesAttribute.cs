/*
 * Fills a user-typed table of supply risk codes and descriptions for HL7 versions v26 through
 * v281. Three loops in the constructor create one new array per version. RunRule reports no
 * issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
	// User-defined value. Handled via RuleAttribute.
	public class SupplyRiskCodesAttribute : RuleAttribute {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public SupplyRiskCodesAttribute() {
			HL7Version[] versions = { HL7Version.v26, HL7Version.v27, HL7Version.v28, HL7Version.v281 };

			foreach (HL7Version version in versions) {
				tableVersionTypes[version] = HL7TableType.User;
			}

			foreach (HL7Version version in versions) {
				// These seven codes parallel the seven descriptions below, so "TOX" at index 4
				// pairs with "Toxic" and "UNK" at index 6 pairs with "Unknown".
				validVersionCodes[version] = new string[] { "COR", "FLA", "EXP", "INJ", "TOX", "RAD", "UNK" };
			}

			foreach (HL7Version version in versions) {
				validVersionDescriptions[version] = new string[] { "Corrosive", "Flammable", "Explosive", "Injury Hazard", "Toxic", "Radioactive", "Unknown" };
			}
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
	}
}
