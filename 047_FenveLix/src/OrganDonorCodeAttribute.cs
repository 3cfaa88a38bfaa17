/*
 * Defines a rule attribute holding the organ donor code table for HL7 versions v23 through v281.
 * For each version it holds the allowed codes, index-matched descriptions and the table type.
 * Unlike the order status tables, the content changes across versions. v23 is an HL7 table with
 * four codes, v231 is a User table with a different four, and v24 onward is a User table with
 * seven. The constructor fills all three dictionaries, and RunRule, the RuleAttribute override,
 * returns no issues for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.ServiceLayer;

namespace FenveLix
{
    public class OrganDonorCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Holds the code lists keyed by version. The same code can sit at different positions in
        /// different versions. A code's description must therefore be found through its index in
        /// that version's own list, never through its index in another version's list.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OrganDonorCodeAttribute() : base()
        {
            // Only v23 is marked HL7; from v231 on, the table is marked User.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // The v23 codes are in alphabetical order, so "Y" is at index 3 and pairs with the
            // fourth description, "Yes, patient is a donor and card is on file".
            validVersionCodes[HL7Version.v23] = new string[]
            {
                "F",
                "N",
                "U",
                "Y"
            };
            // v231 reorders the codes and changes the set: "N" is absent and "I" is added. "Y"
            // moves to index 0, where it pairs with the same card-on-file wording as in v23.
            validVersionCodes[HL7Version.v231] = new string[]
            {
                "Y",
                "F",
                "I",
                "U"
            };
            // From v24 the list grows to seven codes, bringing "N" back and adding "R" and "P".
            // This list then repeats unchanged through v281.
            validVersionCodes[HL7Version.v24] = new string[]
            {
                "Y",
                "F",
                "N",
                "I",
                "R",
                "P",
                "U"
            };
            validVersionCodes[HL7Version.v25] = new string[]
            {
                "Y",
                "F",
                "N",
                "I",
                "R",
                "P",
                "U"
            };
            validVersionCodes[HL7Version.v251] = new string[]
            {
                "Y",
                "F",
                "N",
                "I",
                "R",
                "P",
                "U"
            };
            validVersionCodes[HL7Version.v26] = new string[]
            {
                "Y",
                "F",
                "N",
                "I",
                "R",
                "P",
                "U"
            };

            validVersionCodes[HL7Version.v27] = new string[]
            {
                "Y",
                "F",
                "N",
                "I",
                "R",
                "P",
                "U"
            };

            validVersionCodes[HL7Version.v28] = new string[]
            {
                "Y",
                "F",
                "N",
                "I",
                "R",
                "P",
                "U"
            };
			validVersionCodes[HL7Version.v281] = new string[]
			{
				"Y",
				"F",
				"N",
				"I",
				"R",
				"P",
				"U"
			};
			
            // These are four descriptions, one per v23 code in the same order. "F" at index 0
            // takes the donor-without-card text, and "U" at index 2 takes "Unknown".
            validVersionDescriptions[HL7Version.v23] = new string[]
            {
                "Yes, patient is a donor, but card is not on file",
                "No, patient is not a donor",
                "Unknown",
                "Yes, patient is a donor and card is on file"
            };

            // These pair by position with the v231 codes. "I" at index 2 takes the third entry
            // here, and "U" stays last as "Unknown".
            validVersionDescriptions[HL7Version.v231] = new string[]
            {
                "Yes, patient is a donor and card is on file",
                "Yes, patient is a donor, but card is not on file",
                "No, patient does not have a living will but information was provided",
                "Unknown"
            };

            // These are seven descriptions for the seven v24 codes. "I" at index 3 pairs with "No,
            // patient is not a documented donor, but information was provided", and "P" at index 5
            // pairs with the decision-to-a-specific-person text.
            validVersionDescriptions[HL7Version.v24] = new string[]
            {
                "Yes, patient is a documented donor and documentation is on file",
                "Yes, patient is a documented donor, but documentation is not on file",
                "No, patient has not agreed to be a donor",
                "No, patient is not a documented donor, but information was provided",
                "Patient leaves organ donation decision to relatives",
                "Patient leaves organ donation decision to a specific person",
                "Unknown"
            };

            validVersionDescriptions[HL7Version.v25] = new string[]
            {
                "Yes, patient is a documented donor and documentation is on file",
                "Yes, patient is a documented donor, but documentation is not on file",
                "No, patient has not agreed to be a donor",
                "No, patient is not a documented donor, but information was provided",
                "Patient leaves organ donation decision to relatives",
                "Patient leaves organ donation decision to a specific person",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v251] = new string[]
            {
                "Yes, patient is a documented donor and documentation is on file",
                "Yes, patient is a documented donor, but documentation is not on file",
                "No, patient has not agreed to be a donor",
                "No, patient is not a documented donor, but information was provided",
                "Patient leaves organ donation decision to relatives",
                "Patient leaves organ donation decision to a specific person",
                "Unknown"
            };

            validVersionDescriptions[HL7Version.v26] = new string[]
            {
                "Yes, patient is a documented donor and documentation is on file",
                "Yes, patient is a documented donor, but documentation is not on file",
                "No, patient has not agreed to be a donor",
                "No, patient is not a documented donor, but information was provided",
                "Patient leaves organ donation decision to relatives",
                "Patient leaves organ donation decision to a specific person",
                "Unknown"
            };

            validVersionDescriptions[HL7Version.v27] = new string[]
            {
                "Yes, patient is a documented donor and documentation is on file",
                "Yes, patient is a documented donor, but documentation is not on file",
                "No, patient has not agreed to be a donor",
                "No, patient is not a documented donor, but information was provided",
                "Patient leaves organ donation decision to relatives",
                "Patient leaves organ donation decision to a specific person",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v28] = new string[]
            {
                "Yes, patient is a documented donor and documentation is on file",
                "Yes, patient is a documented donor, but documentation is not on file",
                "No, patient has not agreed to be a donor",
                "No, patient is not a documented donor, but information was provided",
                "Patient leaves organ donation decision to relatives",
                "Patient leaves organ donation decision to a specific person",
                "Unknown"
            };
			// v281 is the last version keyed. Its list must keep seven entries to stay aligned
			// with the v281 codes.
			validVersionDescriptions[HL7Version.v281] = new string[]
			{
				"Yes, patient is a documented donor and documentation is on file",
				"Yes, patient is a documented donor, but documentation is not on file",
				"No, patient has not agreed to be a donor",
				"No, patient is not a documented donor, but information was provided",
				"Patient leaves organ donation decision to relatives",
				"Patient leaves organ donation decision to a specific person",
				"Unknown"
			};
		}

        /// <summary>
        /// Returns a fresh empty array for every call, null arguments included, so no
        /// ValidationIssue ever comes from this rule.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
