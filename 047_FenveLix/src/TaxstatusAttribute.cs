/*
 * Keeps the tax status table for HL7 versions v26 through v281 as a user table, with two codes and
 * two descriptions per version, all filled by the constructor. RunRule reports no issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
	// User-defined value. Handled via RuleAttribute.
	public class TaxstatusAttribute : RuleAttribute {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public TaxstatusAttribute() {
			HL7Version[] versions = { HL7Version.v26, HL7Version.v27, HL7Version.v28, HL7Version.v281 };

			foreach (HL7Version version in versions) {
				tableVersionTypes[version] = HL7TableType.User;
			}

			foreach (HL7Version version in versions) {
				// Index 0 "RVAT" pairs with "Registered in VAT register" and index 1 "UVAT" pairs
				// with the unregistered entry, so the two arrays must keep this order.
				validVersionCodes[version] = new string[] { "RVAT", "UVAT" };
			}

			foreach (HL7Version version in versions) {
				validVersionDescriptions[version] = new string[] { "Registered in VAT register", "Unregistered in VAT register" };
			}
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
	}
}
