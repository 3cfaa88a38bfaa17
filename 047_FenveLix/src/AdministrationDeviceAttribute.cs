/*
 * Records the nine administration device codes and their descriptions for each HL7 version from
 * v23 through v281, along with whether the table counts as an HL7 or a User table in that version.
 * All three dictionaries share the same nine version keys, and every version carries the same
 * codes in the same order. The table type is the only value that changes across versions. RunRule
 * ignores these tables and returns no issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class AdministrationDeviceAttribute : RuleAttribute
    {
        /// <summary>
        /// Code arrays per version. Each has nine entries that match validVersionDescriptions
        /// position by position.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Marks each version's table as HL7-defined or User-defined. This is the only per-version
        /// difference in this class.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Assigning through the indexer adds or overwrites a key without throwing. A repeated
        /// version line would silently replace the earlier value instead of failing.
        /// </summary>
        public AdministrationDeviceAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            // From v251 onward the table type switches from HL7 to User, while v23 to v25 stay
            // HL7.
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Index pairing example: "IVP" at index 4 matches "IV Pump", and "PCA" at index 8
            // matches "PCA Pump".
            validVersionCodes[HL7Version.v23] = new string[] { "AP", "BT", "HL", "IPPB", "IVP", "IVS", "MI", "NEB", "PCA" };

            validVersionCodes[HL7Version.v231] = new string[] { "AP", "BT", "HL", "IPPB", "IVP", "IVS", "MI", "NEB", "PCA" };

            validVersionCodes[HL7Version.v24] = new string[] { "AP", "BT", "HL", "IPPB", "IVP", "IVS", "MI", "NEB", "PCA" };

            validVersionCodes[HL7Version.v25] = new string[] { "AP", "BT", "HL", "IPPB", "IVP", "IVS", "MI", "NEB", "PCA" };

            validVersionCodes[HL7Version.v251] = new string[] { "AP", "BT", "HL", "IPPB", "IVP", "IVS", "MI", "NEB", "PCA" };

            validVersionCodes[HL7Version.v26] = new string[] { "AP", "BT", "HL", "IPPB", "IVP", "IVS", "MI", "NEB", "PCA" };

            validVersionCodes[HL7Version.v27] = new string[] { "AP", "BT", "HL", "IPPB", "IVP", "IVS", "MI", "NEB", "PCA" };

            validVersionCodes[HL7Version.v28] = new string[] { "AP", "BT", "HL", "IPPB", "IVP", "IVS", "MI", "NEB", "PCA" };

            validVersionCodes[HL7Version.v281] = new string[] { "AP", "BT", "HL", "IPPB", "IVP", "IVS", "MI", "NEB", "PCA" };


            // Nine descriptions, one per code, in the same order as the code arrays. "IPPB"
            // appears as both a code and a description.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Applicator", "Buretrol", "Heparin Lock", "IPPB", "IV Pump", "IV Soluset", "Metered Inhaler", "Nebulizer", "PCA Pump" };

            validVersionDescriptions[HL7Version.v231] = new string[] { "Applicator", "Buretrol", "Heparin Lock", "IPPB", "IV Pump", "IV Soluset", "Metered Inhaler", "Nebulizer", "PCA Pump" };

            validVersionDescriptions[HL7Version.v24] = new string[] { "Applicator", "Buretrol", "Heparin Lock", "IPPB", "IV Pump", "IV Soluset", "Metered Inhaler", "Nebulizer", "PCA Pump" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "Applicator", "Buretrol", "Heparin Lock", "IPPB", "IV Pump", "IV Soluset", "Metered Inhaler", "Nebulizer", "PCA Pump" };

            validVersionDescriptions[HL7Version.v251] = new string[] { "Applicator", "Buretrol", "Heparin Lock", "IPPB", "IV Pump", "IV Soluset", "Metered Inhaler", "Nebulizer", "PCA Pump" };

            validVersionDescriptions[HL7Version.v26] = new string[] { "Applicator", "Buretrol", "Heparin Lock", "IPPB", "IV Pump", "IV Soluset", "Metered Inhaler", "Nebulizer", "PCA Pump" };

            validVersionDescriptions[HL7Version.v27] = new string[] { "Applicator", "Buretrol", "Heparin Lock", "IPPB", "IV Pump", "IV Soluset", "Metered Inhaler", "Nebulizer", "PCA Pump" };

            validVersionDescriptions[HL7Version.v28] = new string[] { "Applicator", "Buretrol", "Heparin Lock", "IPPB", "IV Pump", "IV Soluset", "Metered Inhaler", "Nebulizer", "PCA Pump" };

            validVersionDescriptions[HL7Version.v281] = new string[] { "Applicator", "Buretrol", "Heparin Lock", "IPPB", "IV Pump", "IV Soluset", "Metered Inhaler", "Nebulizer", "PCA Pump" };


      }

        /// <summary>
        /// Returns a newly allocated empty array whatever name, owningObject and value hold, so
        /// this rule never reports a device value as invalid.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {


            return new ValidationIssue[0];

        }
    }
}
