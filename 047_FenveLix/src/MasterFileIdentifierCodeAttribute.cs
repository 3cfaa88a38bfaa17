/*
 * Holds, for each HL7 version from v23 through v281, the allowed master-file identifier codes,
 * their descriptions in matching index order, and the table type, all built in the constructor.
 * The lists grow with the version: 8 codes at v23, 10 at v231, 12 at v24 and 13 from v25 through
 * v281. Every version is keyed in all three maps and marked HL7. RunRule returns an empty issue
 * array for any input.
 */
using TorveNor;
using System.Collections.Generic;

			
namespace FenveLix
{
	public class MasterFileIdentifierCodeAttribute : RuleAttribute
	{
		/// <summary>
		/// Per-version code arrays; each must stay the same length as the matching description
		/// array, because codes and descriptions are paired by position only.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public MasterFileIdentifierCodeAttribute() : base()
		{
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// v23 has its own code set. "CM0", "CM1", "CM2" and "OM1-OM6" do not appear from v231
			// on. "OM1-OM6" is a single array element, so an exact string match accepts only that
			// literal text, not "OM1" or "OM4".
			validVersionCodes[HL7Version.v23] = new string[]{"CDM", "CM0", "CM1", "CM2", "LOC", "OM1-OM6", "PRA", "STF"};
			// From v231 the codes CMA, CMB and OMA through OMD replace the v23 CM and OM entries,
			// giving 10 codes. CDM, LOC, PRA and STF carry over but move: PRA goes from index 6 to
			// 8 and LOC from 4 to 3.
			validVersionCodes[HL7Version.v231] = new string[]{"CDM", "CMA", "CMB", "LOC", "OMA", "OMB", "OMC", "OMD", "PRA", "STF"};
			// v24 appends CLN and OME at indexes 10 and 11 and keeps the first ten entries in v231
			// order, so indexes 0 to 9 mean the same code in both versions.
			validVersionCodes[HL7Version.v24] = new string[]{"CDM", "CMA", "CMB", "LOC", "OMA", "OMB", "OMC", "OMD", "PRA", "STF", "CLN", "OME"};
			// v25 appends INV at index 12, and this 13-entry list repeats unchanged through v281.
			// Each version gets its own array instance, so editing one version's array leaves the
			// others as they are.
			validVersionCodes[HL7Version.v25] = new string[]{"CDM", "CMA", "CMB", "LOC", "OMA", "OMB", "OMC", "OMD", "PRA", "STF", "CLN", "OME", "INV"};
			validVersionCodes[HL7Version.v251] = new string[]{"CDM", "CMA", "CMB", "LOC", "OMA", "OMB", "OMC", "OMD", "PRA", "STF", "CLN", "OME", "INV"};
			validVersionCodes[HL7Version.v26] = new string[]{"CDM", "CMA", "CMB", "LOC", "OMA", "OMB", "OMC", "OMD", "PRA", "STF", "CLN", "OME", "INV"};
			validVersionCodes[HL7Version.v27] = new string[]{"CDM", "CMA", "CMB", "LOC", "OMA", "OMB", "OMC", "OMD", "PRA", "STF", "CLN", "OME", "INV"};
			validVersionCodes[HL7Version.v28] = new string[]{"CDM", "CMA", "CMB", "LOC", "OMA", "OMB", "OMC", "OMD", "PRA", "STF", "CLN", "OME", "INV"};
			validVersionCodes[HL7Version.v281] = new string[]{"CDM", "CMA", "CMB", "LOC", "OMA", "OMB", "OMC", "OMD", "PRA", "STF", "CLN", "OME", "INV"};

			// Eight descriptions, one per v23 code in the same order; index 5 pairs "OM1-OM6" with
			// the observation text master file entry.
			validVersionDescriptions[HL7Version.v23] = new string[]{"Charge description master file (see Chapter 6, Appendix)", "Clinical study master", "Clinical study phase master", "Clinical study Data Schedule Master", "Location master file (see Chapter 3, Appendix)", "Observation text master file segments (e.g., Lab) (see Chapter 87, Appendix B):", "Practitioner master file (see Chapter 8, Appendix)", "Staff Master File (see Chapter 8, Appendix)"};
			validVersionDescriptions[HL7Version.v231] = new string[]{"Charge description master file", "Clinical study with phases and scheduled master file", "Clinical study without phases but with scheduled master file", "Location master file", "Numerical observation master file", "Categorical observation master file", "Observation batteries master file", "Calculated observations master file", "Practitioner master file", "Staff master file"};
			// Index 11 pairs OME with "Other basic observation/service attributes" at v24. From
			// v25 the same code keeps its index but its description becomes the
			// Observation/Service Item master file wording.
			validVersionDescriptions[HL7Version.v24] = new string[]{"Charge description master file", "Clinical study with phases and scheduled master file", "Clinical study without phases but with scheduled master file", "Location master file", "Numerical observation master file", "Categorical observation master file", "Observation batteries master file", "Calculated observations master file", "Practitioner master file", "Staff master file", "Clinic master file", "Other basic observation/service attributes"};
			validVersionDescriptions[HL7Version.v25] = new string[]{"Charge description master file", "Clinical study with phases and scheduled master file", "Clinical study without phases but with scheduled master file", "Location master file", "Numerical observation master file", "Categorical observation master file", "Observation batteries master file", "Calculated observations master file", "Practitioner master file", "Staff master file", "Clinic master file", "Other Observation/Service Item master file", "Inventory master file"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"Charge description master file", "Clinical study with phases and scheduled master file", "Clinical study without phases but with scheduled master file", "Location master file", "Numerical observation master file", "Categorical observation master file", "Observation batteries master file", "Calculated observations master file", "Practitioner master file", "Staff master file", "Clinic master file", "Other Observation/Service Item master file", "Inventory master file"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"Charge description master file", "Clinical study with phases and scheduled master file", "Clinical study without phases but with scheduled master file", "Location master file", "Numerical observation master file", "Categorical observation master file", "Observation batteries master file", "Calculated observations master file", "Practitioner master file", "Staff master file", "Clinic master file", "Other Observation/Service Item master file", "Inventory master file"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Charge description master file", "Clinical study with phases and scheduled master file", "Clinical study without phases but with scheduled master file", "Location master file", "Numerical observation master file", "Categorical observation master file", "Observation batteries master file", "Calculated observations master file", "Practitioner master file", "Staff master file", "Clinic master file", "Other Observation/Service Item master file", "Inventory master file"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Charge description master file", "Clinical study with phases and scheduled master file", "Clinical study without phases but with scheduled master file", "Location master file", "Numerical observation master file", "Categorical observation master file", "Observation batteries master file", "Calculated observations master file", "Practitioner master file", "Staff master file", "Clinic master file", "Other Observation/Service Item master file", "Inventory master file"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Charge description master file", "Clinical study with phases and scheduled master file", "Clinical study without phases but with scheduled master file", "Location master file", "Numerical observation master file", "Categorical observation master file", "Observation batteries master file", "Calculated observations master file", "Practitioner master file", "Staff master file", "Clinic master file", "Other Observation/Service Item master file", "Inventory master file"};
		}

		/// <summary>
		/// Builds a fresh empty array on every call and ignores all three arguments, including a
		/// null value, so no code is ever reported.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
