/*
 * Stores a one-code contamination table for HL7 versions v24 through v281, built by three loops in
 * the constructor; RunRule returns an empty issue array.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
	// User-defined value. Handled via RuleAttribute
	public class SystemInducedContaminantsAttribute : RuleAttribute {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public SystemInducedContaminantsAttribute() {
			HL7Version[] versions = { HL7Version.v24, HL7Version.v25, HL7Version.v251, HL7Version.v26, HL7Version.v27, HL7Version.v28, HL7Version.v281 };

			foreach (HL7Version version in versions) {
				// Only v24 is typed HL7; the other six versions map to User, so the table type is
				// the only value that differs between versions.
				tableVersionTypes[version] = version == HL7Version.v24 ? HL7TableType.HL7 : HL7TableType.User;
			}

			foreach (HL7Version version in versions) {
				// Every version allows the same single code, matched at index 0 by the description
				// set below.
				validVersionCodes[version] = new string[] { "CNTM" };
			}

			foreach (HL7Version version in versions) {
				validVersionDescriptions[version] = new string[] { "Present, type of contamination unspecified" };
			}
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
	}
}
