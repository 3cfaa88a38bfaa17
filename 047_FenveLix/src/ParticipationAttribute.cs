/*
 * Builds per-version tables of 33 participation codes, such as AD, EQUIP and WAYR, with their 33
 * descriptions for v27, v28 and v281, and records each version's table type. v27 is typed User
 * while v28 and v281 are typed HL7, so for this attribute the table type depends on the version.
 * The code and description lists are identical across the three versions, but each version has its
 * own array.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
	public class ParticipationAttribute : RuleAttribute
	{
		/// <summary>
		/// Codes per version, in a fixed order that the description lists must follow entry for
		/// entry. Inserting a code means inserting its description at the same index.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Only three keys exist, so looking up any version before v27 with the indexer throws
		/// KeyNotFoundException.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ParticipationAttribute()
		{
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			// From v28 on the type is HL7 rather than User, so code reading this map gets a
			// different answer for v27 than for v28.
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// Worked index: AD is 0, PH is 14 and SB is 24, so their descriptions are Admitting
			// Provider, the Pharmacist entry and Send by at those same positions.
			validVersionCodes[HL7Version.v27] = new string[] {
				"AD",
				"AI",
				"AP",
				"ARI",
				"AT",
				"AUT",
				"CP",
				"DP",
				"EP",
				"EQUIP",
				"FHCP",
				"MDIR",
				"OP",
				"PB",
				"PH",
				"PI",
				"PO",
				"POMD",
				"PP",
				"PRI",
				"RCT",
				"RO",
				"RP",
				"RT",
				"SB",
				"SC",
				"TN",
				"TR",
				"VP",
				"VPS",
				"VTS",
				"WAY",
				"WAYR"
			};
			// Same 33 codes as v27 but a separate array instance, so an edit to one version must
			// be repeated in the others to keep them in step.
			validVersionCodes[HL7Version.v28] = new string[] {
				"AD",
				"AI",
				"AP",
				"ARI",
				"AT",
				"AUT",
				"CP",
				"DP",
				"EP",
				"EQUIP",
				"FHCP",
				"MDIR",
				"OP",
				"PB",
				"PH",
				"PI",
				"PO",
				"POMD",
				"PP",
				"PRI",
				"RCT",
				"RO",
				"RP",
				"RT",
				"SB",
				"SC",
				"TN",
				"TR",
				"VP",
				"VPS",
				"VTS",
				"WAY",
				"WAYR"
			};
			validVersionCodes[HL7Version.v281] = new string[] {
				"AD",
				"AI",
				"AP",
				"ARI",
				"AT",
				"AUT",
				"CP",
				"DP",
				"EP",
				"EQUIP",
				"FHCP",
				"MDIR",
				"OP",
				"PB",
				"PH",
				"PI",
				"PO",
				"POMD",
				"PP",
				"PRI",
				"RCT",
				"RO",
				"RP",
				"RT",
				"SB",
				"SC",
				"TN",
				"TR",
				"VP",
				"VPS",
				"VTS",
				"WAY",
				"WAYR"
			};

			// Entries must stay at the positions of their codes, 33 descriptions for 33 codes. The
			// Pharmacist entry and two of the Verifying entries carry extra spaces and a note in
			// parentheses, and an exact string comparison has to include them.
			validVersionDescriptions[HL7Version.v27] = new string[] {
				"Admitting Provider",
				"Assistant/Alternate Interpreter",
				"Administering Provider",
				"Assistant Result Interpreter",
				"Attending Provider",
				"AUT Author/Event Initiator",
				"Consulting Provider",
				"Dispensing Provider",
				"Entering Provider (probably not the same as transcriptionist)",
				"Equipment",
				"Family Health Care Professional",
				"Medical Director",
				"Ordering Provider",
				"Packed by",
				"Pharmacist   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)",
				"Primary Interpreter",
				"Performing Organization",
				"Performing Organization Medical Director",
				"Primary Care Provider",
				"Principal Result Interpreter",
				"Results Copies To",
				"Responsible Observer",
				"Referring Provider",
				"Referred to Provider",
				"Send by",
				"Specimen Collector",
				"Technician",
				"Transcriptionist",
				"Verifying Provider",
				"Verifying Pharmaceutical Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)",
				"Verifying Treatment Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)",
				"Waypoint",
				"Waypoint Recipient"
			};
			validVersionDescriptions[HL7Version.v28] = new string[] {
				"Admitting Provider",
				"Assistant/Alternate Interpreter",
				"Administering Provider",
				"Assistant Result Interpreter",
				"Attending Provider",
				"AUT Author/Event Initiator",
				"Consulting Provider",
				"Dispensing Provider",
				"Entering Provider (probably not the same as transcriptionist)",
				"Equipment",
				"Family Health Care Professional",
				"Medical Director",
				"Ordering Provider",
				"Packed by",
				"Pharmacist   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)",
				"Primary Interpreter",
				"Performing Organization",
				"Performing Organization Medical Director",
				"Primary Care Provider",
				"Principal Result Interpreter",
				"Results Copies To",
				"Responsible Observer",
				"Referring Provider",
				"Referred to Provider",
				"Send by",
				"Specimen Collector",
				"Technician",
				"Transcriptionist",
				"Verifying Provider",
				"Verifying Pharmaceutical Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)",
				"Verifying Treatment Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)",
				"Waypoint",
				"Waypoint Recipient"
			};
			validVersionDescriptions[HL7Version.v281] = new string[] {
				"Admitting Provider",
				"Assistant/Alternate Interpreter",
				"Administering Provider",
				"Assistant Result Interpreter",
				"Attending Provider",
				"AUT Author/Event Initiator",
				"Consulting Provider",
				"Dispensing Provider",
				"Entering Provider (probably not the same as transcriptionist)",
				"Equipment",
				"Family Health Care Professional",
				"Medical Director",
				"Ordering Provider",
				"Packed by",
				"Pharmacist   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)",
				"Primary Interpreter",
				"Performing Organization",
				"Performing Organization Medical Director",
				"Primary Care Provider",
				"Principal Result Interpreter",
				"Results Copies To",
				"Responsible Observer",
				"Referring Provider",
				"Referred to Provider",
				"Send by",
				"Specimen Collector",
				"Technician",
				"Transcriptionist",
				"Verifying Provider",
				"Verifying Pharmaceutical Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)",
				"Verifying Treatment Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)",
				"Waypoint",
				"Waypoint Recipient"
			};

		}

		/// <summary>
		/// Ignores name, owningObject and value and returns a new empty array, so this attribute
		/// yields no ValidationIssue for any participation value.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
