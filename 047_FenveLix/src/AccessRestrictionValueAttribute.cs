/*
 * Describes, for HL7 versions v26 through v281, the allowed access-restriction codes, a
 * description for each code and the table kind, which is User for each listed version. The
 * constructor fills three instance dictionaries keyed by HL7Version, so each new attribute object
 * builds its own copies. RunRule does not read these tables and returns an empty issue array for
 * any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class AccessRestrictionValueAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version. Each array lines up by index with the same version's array in
        /// validVersionDescriptions, so index 3, "PID-7", pairs with "Date of Birth".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Keyed by the same four versions as the two code dictionaries. A version left out, such
        /// as v25, is missing from all three, and an indexer lookup for it throws
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public AccessRestrictionValueAttribute()
        {
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
            // All four versions get the same 13 codes, matched by the 13 descriptions below.
            // Dictionary.Add throws ArgumentException on a repeated key, so adding a version twice
            // would make construction fail.
            validVersionCodes.Add(HL7Version.v26, new string[] { "ALL", "DEM", "LOC", "PID-7", "PID-17", "HIV", "STD", "PSY", "DRG", "SMD", "NO", "OO", "OI" });
            validVersionCodes.Add(HL7Version.v27, new string[] { "ALL", "DEM", "LOC", "PID-7", "PID-17", "HIV", "STD", "PSY", "DRG", "SMD", "NO", "OO", "OI" });
            validVersionCodes.Add(HL7Version.v28, new string[] { "ALL", "DEM", "LOC", "PID-7", "PID-17", "HIV", "STD", "PSY", "DRG", "SMD", "NO", "OO", "OI" });
            validVersionCodes.Add(HL7Version.v281, new string[] { "ALL", "DEM", "LOC", "PID-7", "PID-17", "HIV", "STD", "PSY", "DRG", "SMD", "NO", "OO", "OI" });
            validVersionDescriptions.Add(HL7Version.v26, new string[] { "All", "All demographic data", "Patient Location", "Date of Birth", "Religion", "HIV status and results", "Sexually transmitted diseases", "Psychiatric Mental health", "Drug", "Sensitive medical data", "None", "Opt out all registries (HIPAA)", "Opt in all registries (HIPAA)" });
            validVersionDescriptions.Add(HL7Version.v27, new string[] { "All", "All demographic data", "Patient Location", "Date of Birth", "Religion", "HIV status and results", "Sexually transmitted diseases", "Psychiatric Mental health", "Drug", "Sensitive medical data", "None", "Opt out all registries (HIPAA)", "Opt in all registries (HIPAA)" });
            validVersionDescriptions.Add(HL7Version.v28, new string[] { "All", "All demographic data", "Patient Location", "Date of Birth", "Religion", "HIV status and results", "Sexually transmitted diseases", "Psychiatric Mental health", "Drug", "Sensitive medical data", "None", "Opt out all registries (HIPAA)", "Opt in all registries (HIPAA)" }); 
            validVersionDescriptions.Add(HL7Version.v281, new string[] { "All", "All demographic data", "Patient Location", "Date of Birth", "Religion", "HIV status and results", "Sexually transmitted diseases", "Psychiatric Mental health", "Drug", "Sensitive medical data", "None", "Opt out all registries (HIPAA)", "Opt in all registries (HIPAA)" });
        } 
        /// <summary>
        /// Returns a new zero-length array whatever the name, owning object or value, including
        /// null, so this rule reports no issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
        
       
    }
}
