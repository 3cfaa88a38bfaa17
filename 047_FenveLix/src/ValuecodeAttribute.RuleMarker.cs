/*
 * Declares a rule attribute whose constructor fills three per-instance lookup tables keyed by
 * HL7Version. One table holds whether the version's table is a User or an HL7 table, one holds the
 * value codes, and one holds a parallel list of their descriptions. The constructor only loads
 * data; RunRule, the single override of the RuleAttribute base, returns an empty ValidationIssue
 * array whatever it is given. Each attribute instance builds its own dictionaries and arrays, so
 * no state is shared between instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using FenveLix;
using WelriFen;

namespace FenveLix
{
	public class ValuecodeAttribute : RuleAttribute
    {
		/// <summary>
		/// Codes per version. Range entries such as "70 ... 72" are stored as one literal string
		/// and are not expanded, so "71" is not itself an element of the array.
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, String[]>();
		/// <summary>
		/// Descriptions line up with the codes by index. For v23 and v231 both arrays have 54
		/// entries, so index 0 pairs "01" with "Most common semi-private rate" and index 45 pairs
		/// "70 ... 72" with "Payer codes".
		/// </summary>
		private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, String[]>();
		/// <summary>
		/// Only v23 through v26 get a table type. v0 has none, so reading it with the indexer
		/// throws KeyNotFoundException, while TryGetValue returns false.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ValuecodeAttribute()
		{
			// The switch from User to HL7 tables happens at v25: v23, v231 and v24 are User, while
			// v25, v251 and v26 are HL7.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;

			// The code and description maps cover v0, v23, v231, v24, v25 and v251 but not v26,
			// which appears only in tableVersionTypes. v0 and v24 each hold a single empty string.
			validVersionCodes[HL7Version.v0] = new String[] { "" };
			validVersionCodes[HL7Version.v23] = new String[] { "01", "02", "04", "05", "06", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "21", "22", "23", "24", "30", "31", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "56", "57", "58", "59", "60", "67", "68", "70 ... 72", "75 ... 79", "80", "81", "A1", "A2", "A3", "X0", "X4" };
			validVersionCodes[HL7Version.v231] = new String[] { "01", "02", "04", "05", "06", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "21", "22", "23", "24", "30", "31", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "56", "57", "58", "59", "60", "67", "68", "70 ... 72", "75 ... 79", "80", "81", "A1", "A2", "A3", "X0", "X4" };
			validVersionCodes[HL7Version.v24] = new String[] { "" };
			// v25 and v251 hold the single entry "..." with the description "See NUBC codes"
			// rather than a list of codes.
			validVersionCodes[HL7Version.v25] = new String[] { "..." };
			validVersionCodes[HL7Version.v251] = new String[] { "..." };

			validVersionDescriptions[HL7Version.v0] = new String[] { "" };
			validVersionDescriptions[HL7Version.v23] = new String[] { "Most common semi-private rate", "Hospital has no semi-private rooms", "Inpatient professional component charges which are combined billed", "Professional component included in charges and also billed separate to carrier", "Medicare blood deductible", "Medicare life time reserve amount in the first calendar year", "Medicare co-insurance amount in the first calendar year", "Lifetime reserve amount in the second calendar year", "Co-insurance amount in the second calendar year", "Working aged beneficiary/spouse with employer group health plan", "ESRD beneficiary in a Medicare coordination period with an employer group health plan", "No Fault including auto/other", "Worker’s Compensation", "PHS, or other federal agency", "Payer code", "Catastrophic", "Surplus", "Recurring monthly incode", "Medicaid rate code", "Pre-admission testing", "Patient liability amount", "Pints of blood furnished", "Blood deductible pints", "Pints of blood replaced", "New coverage not implemented by HMO (for inpatient service only)", "Black lung", "VA", "Disabled beneficiary under age 64 with LGHP", "Amount provider agreed to accept from primary payer when this amount is less than charges but higher than payment received,, then a Medicare secondary payment is due", "Accident hour", "Number of grace days", "Any liability insurance", "Hemoglobin reading", "Hematocrit reading", "Physical therapy visits", "Occupational therapy visits", "Speech therapy visits", "Cardiac rehab visits", "Skilled nurse - home visit hours", "Home health aide - home visit hours", "Arterial blood gas", "Oxygen saturation", "HHA branch MSA", "Peritoneal dialysis", "EPO-drug", "Payer codes", "Payer codes", "Psychiatric visits", "Visits subject to co-payment", "Deductible payer A", "Coinsurance payer A", "Estimated responsibility payer A", "Service excluded on primary policy", "Supplemental coverage" };
			validVersionDescriptions[HL7Version.v231] = new String[] { "Most common semi-private rate", "Hospital has no semi-private rooms", "Inpatient professional component charges which are combined billed", "Professional component included in charges and also billed separate to carrier", "Medicare blood deductible", "Medicare life time reserve amount in the first calendar year", "Medicare co-insurance amount in the first calendar year", "Lifetime reserve amount in the second calendar year", "Co-insurance amount in the second calendar year", "Working aged beneficiary/spouse with employer group health plan", "ESRD beneficiary in a Medicare coordination period with an employer group health plan", "No Fault including auto/other", "Worker's Compensation", "PHS, or other federal agency", "Payer code", "Catastrophic", "Surplus", "Recurring monthly incode", "Medicaid rate code", "Pre-admission testing", "Patient liability amount", "Pints of blood furnished", "Blood deductible pints", "Pints of blood replaced", "New coverage not implemented by HMO (for inpatient service only)", "Black lung", "VA", "Disabled beneficiary under age 64 with LGHP", "Amount provider agreed to accept from primary payer when this amount is less than charges but higher than payment received,, then a Medicare secondary payment is due", "Accident hour", "Number of grace days", "Any liability insurance", "Hemoglobin reading", "Hematocrit reading", "Physical therapy visits", "Occupational therapy visits", "Speech therapy visits", "Cardiac rehab visits", "Skilled nurse - home visit hours", "Home health aide - home visit hours", "Arterial blood gas", "Oxygen saturation", "HHA branch MSA", "Peritoneal dialysis", "EPO-drug", "Payer codes", "Payer codes", "Psychiatric visits", "Visits subject to co-payment", "Deductible payer A", "Coinsurance payer A", "Estimated responsibility payer A", "Service excluded on primary policy", "Supplemental coverage" };
			validVersionDescriptions[HL7Version.v24] = new String[] { "" };
			validVersionDescriptions[HL7Version.v25] = new String[] { "See NUBC codes" };
			validVersionDescriptions[HL7Version.v251] = new String[] { "See NUBC codes" };

        }
		
		/// <summary>
		/// Ignores name, owningObject and value and returns a new zero-length array on every call,
		/// so no input, null included, yields an issue.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] { } ;
		}
    }
}
