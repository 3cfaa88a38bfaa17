/*
 * Holds seventeen two-letter codes, each with a description, for the versions v26, v27, v28 and
 * v281, and marks every one of those versions as a User table. The constructor fills three
 * dictionaries that belong to each instance and are keyed by HL7Version. For a given version the
 * code array and the description array line up by index, so the same position links a code to its
 * text. RunRule, the override of the RuleAttribute hook, returns an empty issue array whatever it
 * is given.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class InvoiceControlCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes keyed by version. Each array lines up index for index with the matching array in
        /// validVersionDescriptions, so the two must keep the same length and order.
        /// </summary>
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions per version, in the same order as validVersionCodes: index 0, "OR", pairs
        /// with "Original Invoice", and index 16, "RU", pairs with "Referral authorization".
        /// </summary>
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Entries are set through the indexer, so writing a version twice replaces its entry
        /// rather than throwing as Dictionary.Add would. Versions that are not listed here, such as
        /// v25, have no key, and reading one through the indexer throws KeyNotFoundException.
        /// </summary>
        public InvoiceControlCodeAttribute() : base()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Each version gets its own copy of the code list as a separate array, so editing one
            // version's list leaves the others untouched.
            validVersionCodes[HL7Version.v26] = new String[] {"OR", "CN", "CG", "CL", "PD", "RA", "OA", "SA", "AI", "PA", "AA", "EA", "RC", "CA", "CP", "CQ", "RU"};
            validVersionCodes[HL7Version.v27] = new String[] {"OR", "CN", "CG", "CL", "PD", "RA", "OA", "SA", "AI", "PA", "AA", "EA", "RC", "CA", "CP", "CQ", "RU"};
            validVersionCodes[HL7Version.v28] = new String[] {"OR", "CN", "CG", "CL", "PD", "RA", "OA", "SA", "AI", "PA", "AA", "EA", "RC", "CA", "CP", "CQ", "RU"};
            validVersionCodes[HL7Version.v281] = new String[] {"OR", "CN", "CG", "CL", "PD", "RA", "OA", "SA", "AI", "PA", "AA", "EA", "RC", "CA", "CP", "CQ", "RU"};
            // There are seventeen descriptions to match the seventeen codes. Adding or removing a
            // code without the matching description shifts every later pairing, which would leave
            // a code such as "CP" showing its neighbour's text.
            validVersionDescriptions[HL7Version.v26] = new String[] {"Original Invoice", "Cancel Invoice", "Cancel Invoice Product/Service Group", "Cancel Invoice Product/Service Line Item", "Pre-Determination Invoice", "Re-Assessment", "Original Authorization", "Special Authorization", "Combined Authorization and Adjudication request", "Pre-Authorization", "Authorization request for inpatient admission", "Authorization request for inpatient stay extension", "Referral Pre-Authorization", "Cancel Authorization request", "Copy of Invoice", "Coverage Register Query", "Referral authorization"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"Original Invoice", "Cancel Invoice", "Cancel Invoice Product/Service Group", "Cancel Invoice Product/Service Line Item", "Pre-Determination Invoice", "Re-Assessment", "Original Authorization", "Special Authorization", "Combined Authorization and Adjudication request", "Pre-Authorization", "Authorization request for inpatient admission", "Authorization request for inpatient stay extension", "Referral Pre-Authorization", "Cancel Authorization request", "Copy of Invoice", "Coverage Register Query", "Referral authorization"};
            validVersionDescriptions[HL7Version.v28] = new String[] {"Original Invoice", "Cancel Invoice", "Cancel Invoice Product/Service Group", "Cancel Invoice Product/Service Line Item", "Pre-Determination Invoice", "Re-Assessment", "Original Authorization", "Special Authorization", "Combined Authorization and Adjudication request", "Pre-Authorization", "Authorization request for inpatient admission", "Authorization request for inpatient stay extension", "Referral Pre-Authorization", "Cancel Authorization request", "Copy of Invoice", "Coverage Register Query", "Referral authorization"};
            validVersionDescriptions[HL7Version.v281] = new String[] {"Original Invoice", "Cancel Invoice", "Cancel Invoice Product/Service Group", "Cancel Invoice Product/Service Line Item", "Pre-Determination Invoice", "Re-Assessment", "Original Authorization", "Special Authorization", "Combined Authorization and Adjudication request", "Pre-Authorization", "Authorization request for inpatient admission", "Authorization request for inpatient stay extension", "Referral Pre-Authorization", "Cancel Authorization request", "Copy of Invoice", "Coverage Register Query", "Referral authorization"};
        }

        /// <summary>
        /// Receives the member name, the object that owns it, and the value under check.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // A new zero-length array is built on each call, so callers get no issues for any
            // input, null included, and can loop over the result without a null check.
            return new ValidationIssue[0];
        }
    }
}
