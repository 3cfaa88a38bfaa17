/*
 * Declares a validation attribute for a document-availability-status field. Its constructor fills
 * three private tables keyed by HL7 version for nine versions: the table kind, the codes and
 * descriptions matched by position. v23 registers two codes, and every later version registers the
 * same four. RunRule takes the field name, its owning object and its value, and returns an empty
 * issue array whatever they hold.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;

namespace FenveLix
{
    public class DocumentAvailabilityStatusAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// Code arrays per version; their length differs between versions, so code that reads them
        /// must not assume a fixed size.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DocumentAvailabilityStatusAttribute()
        {
            // Every registered version is marked as an HL7-defined table.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            // v23 has only "AV" and "UN", so "UN" sits at index 1 here but at index 3 from v231
            // on, where "CA" and "OB" are inserted between them.
            validVersionCodes[HL7Version.v23] = new string[] { "AV", "UN" };
            validVersionCodes[HL7Version.v231] = new string[] { "AV", "CA", "OB", "UN" };
            validVersionCodes[HL7Version.v24] = new string[] { "AV", "CA", "OB", "UN" };
            validVersionCodes[HL7Version.v25] = new string[] { "AV", "CA", "OB", "UN" };
            validVersionCodes[HL7Version.v251] = new string[] { "AV", "CA", "OB", "UN" };
            validVersionCodes[HL7Version.v26] = new string[] { "AV", "CA", "OB", "UN" };
            validVersionCodes[HL7Version.v27] = new string[] { "AV", "CA", "OB", "UN" };
            validVersionCodes[HL7Version.v28] = new string[] { "AV", "CA", "OB", "UN" };
            validVersionCodes[HL7Version.v281] = new string[] { "AV", "CA", "OB", "UN" };
            // Two entries line up with the two v23 codes: index 1 pairs "UN" with "Unavailable for
            // patient care".
            validVersionDescriptions[HL7Version.v23] = new string[] { "Available for patient care", "Unavailable for patient care" };
            // From v231 on, index 1 "CA" pairs with "Deleted" and index 2 "OB" pairs with
            // "Obsolete". A code added to one array needs a description at the same index in the
            // other.
            validVersionDescriptions[HL7Version.v231] = new string[] { "Available for patient care", "Deleted", "Obsolete", "Unavailable for patient care" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Available for patient care", "Deleted", "Obsolete", "Unavailable for patient care" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Available for patient care", "Deleted", "Obsolete", "Unavailable for patient care" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Available for patient care", "Deleted", "Obsolete", "Unavailable for patient care" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Available for patient care", "Deleted", "Obsolete", "Unavailable for patient care" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Available for patient care", "Deleted", "Obsolete", "Unavailable for patient care" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Available for patient care", "Deleted", "Obsolete", "Unavailable for patient care" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Available for patient care", "Deleted", "Obsolete", "Unavailable for patient care" };
        }

        /// <summary>
        /// Returns a fresh empty array on each call; the value's code is not compared with any
        /// version's code array.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
