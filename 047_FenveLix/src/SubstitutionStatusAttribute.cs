/*
 * Builds the substitution status codes, their descriptions and the table type for HL7 versions v23
 * through v281, all in the constructor. v23 gets a three-code table whose order differs from the
 * later eleven-code table. "G" is at index 0 in v23 but at index 1 later, so a description must be
 * looked up under the same version as its code. RunRule returns an empty issue array whatever it
 * is given.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
	// HL7-defined table. Handled via RuleAttribute.
	public class SubstitutionStatusAttribute : RuleAttribute {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public SubstitutionStatusAttribute() {
			HL7Version[] versions = { HL7Version.v23, HL7Version.v231, HL7Version.v24, HL7Version.v25, HL7Version.v251, HL7Version.v26, HL7Version.v27, HL7Version.v28, HL7Version.v281 };

			foreach (HL7Version version in versions) {
				tableVersionTypes[version] = HL7TableType.HL7;
			}

			validVersionCodes[HL7Version.v23] = new string[] { "G", "N", "T" };
			foreach (HL7Version version in versions) {
				// Skipping v23 keeps its three-entry arrays from being overwritten by the later
				// set; the same skip guards the descriptions below.
				if (version == HL7Version.v23) {
					continue;
				}
				validVersionCodes[version] = new string[] { "N", "G", "T", "0", "1", "2", "3", "4", "5", "7", "8" };
			}

			validVersionDescriptions[HL7Version.v23] = new string[] { "A generic substitution was dispensed", "No substitute was dispensed.  This is equivalent to the default (null) value.", "A therapeutic substitution was dispensed" };
			foreach (HL7Version version in versions) {
				if (version == HL7Version.v23) {
					continue;
				}
				// These eleven descriptions parallel the eleven codes above. For example, "0" at
				// index 3 maps to "No product selection indicated", and "7" at index 9 maps to the
				// brand-drug-mandated-by-law entry.
				validVersionDescriptions[version] = new string[] {
					"No substitute was dispensed.  This is equivalent to the default (null) value.",
					"A generic substitution was dispensed.",
					"A therapeutic substitution was dispensed.",
					"No product selection indicated",
					"Substitution not allowed by prescriber",
					"Substitution allowed - patient requested product dispensed",
					"Substitution allowed - pharmacist selected product dispensed",
					"Substitution allowed - generic drug not in stock",
					"Substitution allowed - brand drug dispensed as a generic",
					"Substitution not allowed - brand drug mandated by law",
					"Substitution allowed - generic drug not available in marketplace"
				};
			}
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
	}
}
