/*
 * Builds lookup tables for reimbursement type codes across HL7Version v24 through v281, which the
 * constructor stores in three private dictionaries: a table type, a code list and a description
 * list per version. The code and description arrays run in parallel, with ten entries each, and
 * their contents are the same for every version. RunRule ignores its arguments and returns an
 * empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    /// <summary>
    /// v23 and v231 have no entries in any of the three dictionaries.
    /// </summary>
    public class ReimbursementTypeCodeAttribute : RuleAttribute  /// Reimbursement Type Code
	{
		/// <summary>
		/// Codes are short mixed-case tokens such as "Pckg" and "NoPay"; a case-sensitive
		/// comparison would not accept "PCKG".
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Values in this table differ by version, so a caller cannot assume a single table type
		/// for the whole code set.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ReimbursementTypeCodeAttribute()
		{		
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			// v25 is the only version set to HL7TableType.HL7; every other version listed is User.
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// There are ten codes, and position decides the pairing with validVersionDescriptions,
			// so index 4 "DME" goes with "Durable Medical Equipment".
			validVersionCodes[HL7Version.v24] = new string[] { "OPPS", "Pckg", "Lab", "Thrpy", "DME", "EPO", "Mamm", "PartH", "Crnl", "NoPay" };
			validVersionCodes[HL7Version.v25] = new string[] { "OPPS", "Pckg", "Lab", "Thrpy", "DME", "EPO", "Mamm", "PartH", "Crnl", "NoPay" };
			validVersionCodes[HL7Version.v251] = new string[] { "OPPS", "Pckg", "Lab", "Thrpy", "DME", "EPO", "Mamm", "PartH", "Crnl", "NoPay" };
			validVersionCodes[HL7Version.v26] = new string[] { "OPPS", "Pckg", "Lab", "Thrpy", "DME", "EPO", "Mamm", "PartH", "Crnl", "NoPay" };
			validVersionCodes[HL7Version.v27] = new string[] { "OPPS", "Pckg", "Lab", "Thrpy", "DME", "EPO", "Mamm", "PartH", "Crnl", "NoPay" };
			validVersionCodes[HL7Version.v28] = new string[] { "OPPS", "Pckg", "Lab", "Thrpy", "DME", "EPO", "Mamm", "PartH", "Crnl", "NoPay" };
			validVersionCodes[HL7Version.v281] = new string[] { "OPPS", "Pckg", "Lab", "Thrpy", "DME", "EPO", "Mamm", "PartH", "Crnl", "NoPay" };

			// Worked pairing: index 5 "EPO" reads "Epotein" and index 9 "NoPay" reads "This APC is
			// not paid"; reordering one array without the other would attach the wrong text to
			// those codes.
			validVersionDescriptions[HL7Version.v24] = new string[] { "Outpatient Prospective Payment System", "Packaged APC", "Clinical Laboratory APC", "Therapy APC", "Durable Medical Equipment", "Epotein", "Screening Mammography APC", "Partial Hospitalization APC", "Corneal Tissue APC", "This APC is not paid" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Outpatient Prospective Payment System", "Packaged APC", "Clinical Laboratory APC", "Therapy APC", "Durable Medical Equipment", "Epotein", "Screening Mammography APC", "Partial Hospitalization APC", "Corneal Tissue APC", "This APC is not paid" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Outpatient Prospective Payment System", "Packaged APC", "Clinical Laboratory APC", "Therapy APC", "Durable Medical Equipment", "Epotein", "Screening Mammography APC", "Partial Hospitalization APC", "Corneal Tissue APC", "This APC is not paid" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Outpatient Prospective Payment System", "Packaged APC", "Clinical Laboratory APC", "Therapy APC", "Durable Medical Equipment", "Epotein", "Screening Mammography APC", "Partial Hospitalization APC", "Corneal Tissue APC", "This APC is not paid" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Outpatient Prospective Payment System", "Packaged APC", "Clinical Laboratory APC", "Therapy APC", "Durable Medical Equipment", "Epotein", "Screening Mammography APC", "Partial Hospitalization APC", "Corneal Tissue APC", "This APC is not paid" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Outpatient Prospective Payment System", "Packaged APC", "Clinical Laboratory APC", "Therapy APC", "Durable Medical Equipment", "Epotein", "Screening Mammography APC", "Partial Hospitalization APC", "Corneal Tissue APC", "This APC is not paid" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Outpatient Prospective Payment System", "Packaged APC", "Clinical Laboratory APC", "Therapy APC", "Durable Medical Equipment", "Epotein", "Screening Mammography APC", "Partial Hospitalization APC", "Corneal Tissue APC", "This APC is not paid" };
		}

		#region implemented abstract RuleAttribute members

		/// <summary>
		/// Yields a zero-length, non-null array on every call and reads none of its three
		/// parameters.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}

		#endregion
	}
}
