/*
 * Describes an HL7-typed table for versions v23 through v281 with two codes, REP and UPD, and one
 * description per code at the same index. The codes are identical in every version, and only the
 * wording of the UPD description changes after v23. RunRule returns an empty issue array and reads
 * none of these maps.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;
using TorveNor.Design.Flow.Mapping;
using System.IO;

namespace FenveLix
{
    /// <summary>
    ///  File-level event code
    /// </summary>
    public class FileLevelEventCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// All nine versions get the same two codes in the same order, so index 0 is always REP and
        /// index 1 is always UPD.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Two descriptions per version: the first goes with REP (replace the whole file) and the
        /// second with UPD (change records as their record-level event codes define).
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version maps to HL7 rather than User.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public FileLevelEventCodeAttribute()
        {
            // These are indexer assignments, so repeating a version key would overwrite the
            // earlier value rather than fail.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            validVersionCodes[HL7Version.v23] = (new string[] { "REP", "UPD" });
            validVersionCodes[HL7Version.v231] = (new string[] { "REP", "UPD" });
            validVersionCodes[HL7Version.v24] = (new string[] { "REP", "UPD" });
            validVersionCodes[HL7Version.v25] = (new string[] { "REP", "UPD" });
            validVersionCodes[HL7Version.v251] = (new string[] { "REP", "UPD" });
            validVersionCodes[HL7Version.v26] = (new string[] { "REP", "UPD" });
            validVersionCodes[HL7Version.v27] = (new string[] { "REP", "UPD" });
            validVersionCodes[HL7Version.v28] = (new string[] { "REP", "UPD" });
            validVersionCodes[HL7Version.v281] = (new string[] { "REP", "UPD" });

            // v23 writes "record level" without a hyphen, while v231 and later write
            // "record-level", so an exact string comparison of descriptions treats v23 as
            // different.
            validVersionDescriptions[HL7Version.v23] = (new string[] { "Replace current version of this master file with the version contained in this message", "Change file records as defined in the record level event codes for each record that follows" });
            // From v231 through v281 both description strings are the same in every version.
            validVersionDescriptions[HL7Version.v231] = (new string[] { "Replace current version of this master file with the version contained in this message", "Change file records as defined in the record-level event codes for each record that follows" });
            validVersionDescriptions[HL7Version.v24] = (new string[] { "Replace current version of this master file with the version contained in this message", "Change file records as defined in the record-level event codes for each record that follows" });
            validVersionDescriptions[HL7Version.v25] = (new string[] { "Replace current version of this master file with the version contained in this message", "Change file records as defined in the record-level event codes for each record that follows" });
            validVersionDescriptions[HL7Version.v251] = (new string[] { "Replace current version of this master file with the version contained in this message", "Change file records as defined in the record-level event codes for each record that follows" });
            validVersionDescriptions[HL7Version.v26] = (new string[] { "Replace current version of this master file with the version contained in this message", "Change file records as defined in the record-level event codes for each record that follows" });
            validVersionDescriptions[HL7Version.v27] = (new string[] { "Replace current version of this master file with the version contained in this message", "Change file records as defined in the record-level event codes for each record that follows" });
            validVersionDescriptions[HL7Version.v28] = (new string[] { "Replace current version of this master file with the version contained in this message", "Change file records as defined in the record-level event codes for each record that follows" });
            validVersionDescriptions[HL7Version.v281] = (new string[] { "Replace current version of this master file with the version contained in this message", "Change file records as defined in the record-level event codes for each record that follows" });
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Does not check value against REP or UPD; it returns a new zero-length array every
            // time.
            return new ValidationIssue[0];
        }
    }
}
