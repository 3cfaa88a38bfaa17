/*
 * Registers the supplier identifier table as a user table for HL7 versions v24 through v281, with
 * one code and one matching description per version. Each version is written out explicitly in the
 * constructor rather than in a loop. The code and description for a version both sit at index 0 of
 * their arrays. RunRule returns no issues for any call.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
	// User-defined table. Handled via RuleAttribute.
	public class SupplierIdentifierAttribute : RuleAttribute {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public SupplierIdentifierAttribute() {
			HL7Version[] versions = { HL7Version.v24, HL7Version.v25, HL7Version.v251, HL7Version.v26, HL7Version.v27, HL7Version.v28, HL7Version.v281 };

			foreach (HL7Version version in versions) {
				tableVersionTypes[version] = HL7TableType.User;
			}

			// Each version gets its own one-element array in both dictionaries, so a lookup for
			// any of the seven versions finds an entry; versions outside the list are absent.
			validVersionCodes[HL7Version.v24] = new string[] { "" };
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "" };
			validVersionCodes[HL7Version.v281] = new string[] { "" };

			validVersionDescriptions[HL7Version.v24] = new string[] { "" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "" };
			// v251, v26 and v27 share this description text, paired with their code at index 0.
			validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested value defined" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested value defined" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested value defined" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "" };
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
	}
}
