/*
 * Sets up the supplemental service information table for HL7 versions v24 through v281, all typed
 * as user tables. Only v24 carries a full list: thirty codes covering ordinals, positions,
 * quadrants, and contrast or sedation, with descriptions in the same order. Every later version
 * gets single-element code and description arrays, so each listed version still has a key in both
 * dictionaries. RunRule returns an empty issue array regardless of its arguments.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
	// User-defined table. Handled via RuleAttribute.
	public class SupplementalServiceInformationValuesAttribute : RuleAttribute {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public SupplementalServiceInformationValuesAttribute() {
			HL7Version[] versions = { HL7Version.v24, HL7Version.v25, HL7Version.v251, HL7Version.v26, HL7Version.v27, HL7Version.v28, HL7Version.v281 };

			foreach (HL7Version version in versions) {
				tableVersionTypes[version] = HL7TableType.User;
			}

			// Order matters here: index i matches index i of the v24 descriptions. For example,
			// "LLQ" at index 12 pairs with "Left Lower Quadrant", and "RGH" at index 23 pairs with
			// "Right".
			validVersionCodes[HL7Version.v24] = new string[] { "1ST", "2ND", "3RD", "4TH", "5TH", "ANT", "A/P", "BLT", "DEC", "DST", "LAT", "LFT", "LLQ", "LOW", "LUQ", "MED", "OR", "PED", "POS", "PRT", "PRX", "REC", "RLQ", "RGH", "RUQ", "UPP", "UPR", "WCT", "WOC", "WSD" };
			validVersionCodes[HL7Version.v25] = new string[] { "" };
			validVersionCodes[HL7Version.v251] = new string[] { "..." };
			validVersionCodes[HL7Version.v26] = new string[] { "..." };
			validVersionCodes[HL7Version.v27] = new string[] { "…" };
			validVersionCodes[HL7Version.v28] = new string[] { "" };
			validVersionCodes[HL7Version.v281] = new string[] { "" };

			validVersionDescriptions[HL7Version.v24] = new string[] { "First", "Second", "Third", "Fourth", "Fifth", "Anterior", "Anterior/Posterior", "Bilateral", "Decubitus", "Distal", "Lateral", "Left", "Left Lower Quadrant", "Lower", "Left Upper Quadrant", "Medial", "Operating Room", "Pediatric", "Posterior", "Portable", "Proximal", "Recumbent", "Right Lower Quadrant", "Right", "Right Upper Quadrant", "Upper", "Upright", "With Contrast", "Without Contrast", "With Sedation" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "" };
			// v251, v26 and v27 each receive their own array with the same text, paired with the
			// single code entry for that version.
			validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values<p>Individual implementations may use vocabularies such as the SNOMED DICOM Micro-glossary (SDM) or private (local) entries." };
			validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values<p>Individual implementations may use vocabularies such as the SNOMED DICOM Micro-glossary (SDM) or private (local) entries." };
			validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values<p>Individual implementations may use vocabularies such as the SNOMED DICOM Micro-glossary (SDM) or private (local) entries." };
			validVersionDescriptions[HL7Version.v28] = new string[] { "" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "" };
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
	}
}
