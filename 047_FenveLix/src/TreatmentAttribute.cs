/*
 * Keeps the treatment code table for v24 through v281, with eight codes and eight descriptions per
 * version that are identical across versions. The table type switches from HL7 to User between v25
 * and v251. The constructor fills the three dictionaries once, and RunRule returns an empty issue
 * array.
 */
using System.Collections.Generic;
using TorveNor;
using System.Drawing.Design;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// Each instance owns its three dictionaries; the same seven version keys appear in all of them
    /// after construction.
    /// </summary>
    public class TreatmentAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        
        public TreatmentAttribute(): base()
        {
            // The type varies by version even though the codes do not: v24 and v25 are HL7, and
            // v251 onward are User. A caller asking for v25 gets HL7, and one asking for v251 gets
            // User, for the same code list.
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
 
            // Eight codes in a fixed order. Index pairing gives "LDLP" with "LDL Precipitation" at
            // 0, "ALK" with "Alkalization" at 5, and "UFIL" with "Ultrafiltration" at 7.
            validVersionCodes[HL7Version.v24] = new[] { "LDLP", "RECA", "DEFB", "ACID", "NEUT", "ALK", "FILT", "UFIL"};
            validVersionCodes[HL7Version.v25] = new[] { "LDLP", "RECA", "DEFB", "ACID", "NEUT", "ALK", "FILT", "UFIL"};
            validVersionCodes[HL7Version.v251] = new[] { "LDLP", "RECA", "DEFB", "ACID", "NEUT", "ALK", "FILT", "UFIL"};
            validVersionCodes[HL7Version.v26] = new[] { "LDLP", "RECA", "DEFB", "ACID", "NEUT", "ALK", "FILT", "UFIL"};
            validVersionCodes[HL7Version.v27] = new[] { "LDLP", "RECA", "DEFB", "ACID", "NEUT", "ALK", "FILT", "UFIL"};
            validVersionCodes[HL7Version.v28] = new[] { "LDLP", "RECA", "DEFB", "ACID", "NEUT", "ALK", "FILT", "UFIL"};
            validVersionCodes[HL7Version.v281] = new[] { "LDLP", "RECA", "DEFB", "ACID", "NEUT", "ALK", "FILT", "UFIL"};
            
            // The descriptions must stay in the same order as the codes for each version, because
            // position is the only thing that records the pairing.
            validVersionDescriptions[HL7Version.v24] = new[] { "LDL Precipitation", "Recalification", "Defibrination", "Acidification", "Neutralization", "Alkalization", "Filtration", "Ultrafiltration"};
            validVersionDescriptions[HL7Version.v25] = new[] { "LDL Precipitation", "Recalification", "Defibrination", "Acidification", "Neutralization", "Alkalization", "Filtration", "Ultrafiltration"};
            validVersionDescriptions[HL7Version.v251] = new[] { "LDL Precipitation", "Recalification", "Defibrination", "Acidification", "Neutralization", "Alkalization", "Filtration", "Ultrafiltration"};
            validVersionDescriptions[HL7Version.v26] = new[] { "LDL Precipitation", "Recalification", "Defibrination", "Acidification", "Neutralization", "Alkalization", "Filtration", "Ultrafiltration"};
            validVersionDescriptions[HL7Version.v27] = new[] { "LDL Precipitation", "Recalification", "Defibrination", "Acidification", "Neutralization", "Alkalization", "Filtration", "Ultrafiltration"};
            validVersionDescriptions[HL7Version.v28] = new[] { "LDL Precipitation", "Recalification", "Defibrination", "Acidification", "Neutralization", "Alkalization", "Filtration", "Ultrafiltration"};
            validVersionDescriptions[HL7Version.v281] = new[] { "LDL Precipitation", "Recalification", "Defibrination", "Acidification", "Neutralization", "Alkalization", "Filtration", "Ultrafiltration"};
        }

        /// <summary>
        /// Returns a new zero-length array regardless of its arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];    
        }

    }
}
