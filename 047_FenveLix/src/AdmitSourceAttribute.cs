/*
 * Records admit source codes and descriptions for HL7 v23 through v281, all as User tables set up
 * in the constructor. Only v231 through v26 carry the nine numeric codes with descriptions.
 * Versions v23, v27, v28 and v281 each get a single-element array in both dictionaries. RunRule
 * returns an empty issue array and does not read the tables.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class AdmitSourceAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Nine versions, each mapped to User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public AdmitSourceAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v23 holds one element, so its code and description arrays each have length one,
            // unlike the nine of v231.
            validVersionCodes[HL7Version.v23] = new string[] { "" };

            // Nine codes "1" to "9" are stored as strings, so matching a value means comparing
            // strings, not numbers. For example, "7" at index 6 pairs with "Emergency room".
            validVersionCodes[HL7Version.v231] = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" };

            validVersionCodes[HL7Version.v24] = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" };

            validVersionCodes[HL7Version.v25] = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" };

            validVersionCodes[HL7Version.v251] = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" };

            validVersionCodes[HL7Version.v26] = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" };

            // v27 also holds one code element, paired with the single description "No Suggested
            // Values" at the same index.
            validVersionCodes[HL7Version.v27] = new string[] { "…" };

            // v28 and v281 again hold one-element arrays in both dictionaries. From v23 to v281,
            // the per-version lengths run 1, 9, 9, 9, 9, 9, 1, 1, 1.
            validVersionCodes[HL7Version.v28] = new string[] { "" };

            validVersionCodes[HL7Version.v281] = new string[] { "" };


            validVersionDescriptions[HL7Version.v23] = new string[] { "" };

            // Nine descriptions for v231 to v26, in the order of the numeric codes. Index 0
            // "Physician referral" pairs with "1", and index 8 "Information not available" pairs
            // with "9".
            validVersionDescriptions[HL7Version.v231] = new string[] { "Physician referral", "Clinic referral", "HMO referral", "Transfer from a hospital", "Transfer from a skilled nursing facility", "Transfer from another health care facility", "Emergency room", "Court/law enforcement", "Information not available" };

            validVersionDescriptions[HL7Version.v24] = new string[] { "Physician referral", "Clinic referral", "HMO referral", "Transfer from a hospital", "Transfer from a skilled nursing facility", "Transfer from another health care facility", "Emergency room", "Court/law enforcement", "Information not available" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "Physician referral", "Clinic referral", "HMO referral", "Transfer from a hospital", "Transfer from a skilled nursing facility", "Transfer from another health care facility", "Emergency room", "Court/law enforcement", "Information not available" };

            validVersionDescriptions[HL7Version.v251] = new string[] { "Physician referral", "Clinic referral", "HMO referral", "Transfer from a hospital", "Transfer from a skilled nursing facility", "Transfer from another health care facility", "Emergency room", "Court/law enforcement", "Information not available" };

            validVersionDescriptions[HL7Version.v26] = new string[] { "Physician referral", "Clinic referral", "HMO referral", "Transfer from a hospital", "Transfer from a skilled nursing facility", "Transfer from another health care facility", "Emergency room", "Court/law enforcement", "Information not available" };

            validVersionDescriptions[HL7Version.v27] = new string[] { "No Suggested Values" };

            validVersionDescriptions[HL7Version.v28] = new string[] { "" };

            validVersionDescriptions[HL7Version.v281] = new string[] { "" };


      }

        /// <summary>
        /// Returns a fresh empty array on every call, so no admit source value is reported for any
        /// version.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {


            return new ValidationIssue[0];

        }
    }
}
