/*
 * Stores provider role codes with index-aligned descriptions for HL7 versions v24 through v281,
 * together with each version's table type. v24 is the only version typed as an HL7 table, and v25
 * onward are user tables. The code list grows by version: seven codes up to v251, eleven in v26
 * and twenty-three from v27, where new roles are interleaved rather than appended. The constructor
 * fills all three dictionaries, and RunRule returns an empty issue array without reading them.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenveLix
{
	public class ProviderRoleAttribute : RuleAttribute
	{
		/// <summary>
		/// Array length differs by version, so any code count must come from that version's array,
		/// not from a fixed number.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions= new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ProviderRoleAttribute()
		{
			// The table type changes across versions here: v24 maps to HL7 and the rest to User,
			// so the type has to be read per version.
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			// v24, v25 and v251 share the same seven codes, each in its own array instance.
			validVersionCodes[HL7Version.v24] = new string[]{"AD","AT","CP","FHCP","PP","RP","RT"};
			validVersionCodes[HL7Version.v25] = new string[]{"AD","AT","CP","FHCP","PP","RP","RT"};
			validVersionCodes[HL7Version.v251] = new string[]{"AD","AT","CP","FHCP","PP","RP","RT"};
			// v26 keeps the seven earlier codes in place and appends TR, PI, AI and TN. Indexes 0
			// to 6 therefore still match the same descriptions as in v251.
			validVersionCodes[HL7Version.v26] = new string[]{"AD","AT","CP","FHCP","PP","RP","RT","TR","PI","AI","TN"};
			// From v27, new codes are slotted in among the earlier ones, which shifts their
			// positions. AT moves from index 1 to index 2 and RT from 6 to 15, so an index taken
			// from one version cannot be reused in another.
			validVersionCodes[HL7Version.v27] = new string[]{"AD","AP","AT","CLP","CP","DP","EP","FHCP","IP","MDIR","OP","PH","PP","RO","RP","RT","TR","PI","AI","TN","VP","VPS","VTS"};
			validVersionCodes[HL7Version.v28] = new string[]{"AD","AP","AT","CLP","CP","DP","EP","FHCP","IP","MDIR","OP","PH","PP","RO","RP","RT","TR","PI","AI","TN","VP","VPS","VTS"};
			validVersionCodes[HL7Version.v281] = new string[]{"AD","AP","AT","CLP","CP","DP","EP","FHCP","IP","MDIR","OP","PH","PP","RO","RP","RT","TR","PI","AI","TN","VP","VPS","VTS"};
			
			// Each description sits at the same index as its code; in v24, "FHCP" at index 3 pairs
			// with "Family Health Care Professional".
			validVersionDescriptions[HL7Version.v24] = new string[]{"Admitting","Attending","Consulting Provider","Family Health Care Professional","Primary Care Provider","Referring Provider","Referred to Provider"};
			validVersionDescriptions[HL7Version.v25] = new string[]{"Admitting","Attending","Consulting Provider","Family Health Care Professional","Primary Care Provider","Referring Provider","Referred to Provider"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"Admitting","Attending","Consulting Provider","Family Health Care Professional","Primary Care Provider","Referring Provider","Referred to Provider"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"Admitting","Attending","Consulting Provider","Family Health Care Professional","Primary Care Provider","Referring Provider","Referred to Provider","Transcriptionist","Primary Interpreter","Assistant/Alternate Interpreter","Technician"};
			// This array has twenty-three entries, matching the v27 code array one for one. Index
			// 11 "PH" pairs with the pharmacist text and index 13 "RO" with "Responsible
			// Observer".
			validVersionDescriptions[HL7Version.v27] = new string[]{"Admitting","Administering Provider","Attending","Collecting Provider","Consulting Provider","Dispensing Provider","Entering Provider (probably not the same as transcriptionist?)","Family Health Care Professional","Initiating Provider (as in action by)","Medical Director","Ordering Provider","Pharmacist   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)","Primary Care Provider","Responsible Observer","Referring Provider","Referred to Provider","Transcriptionist","Primary Interpreter","Assistant/Alternate Interpreter","Technician","Verifying Provider","Verifying Pharmaceutical Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)","Verifying Treatment Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Admitting","Administering Provider","Attending","Collecting Provider","Consulting Provider","Dispensing Provider","Entering Provider (probably not the same as transcriptionist?)","Family Health Care Professional","Initiating Provider (as in action by)","Medical Director","Ordering Provider","Pharmacist   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)","Primary Care Provider","Responsible Observer","Referring Provider","Referred to Provider","Transcriptionist","Primary Interpreter","Assistant/Alternate Interpreter","Technician","Verifying Provider","Verifying Pharmaceutical Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)","Verifying Treatment Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Admitting","Administering Provider","Attending","Collecting Provider","Consulting Provider","Dispensing Provider","Entering Provider (probably not the same as transcriptionist?)","Family Health Care Professional","Initiating Provider (as in action by)","Medical Director","Ordering Provider","Pharmacist   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)","Primary Care Provider","Responsible Observer","Referring Provider","Referred to Provider","Transcriptionist","Primary Interpreter","Assistant/Alternate Interpreter","Technician","Verifying Provider","Verifying Pharmaceutical Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)","Verifying Treatment Supplier   (not sure how to dissect Pharmacist/Treatment Supplier's Verifier ID)"};
		}

		/// <summary>
		/// Returns a new empty array on each call without inspecting the name, owning object or
		/// value.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
