/*
 * Keeps per-version lists of identifier-type codes and their descriptions for a rule attribute,
 * with every version from v23 through v281 marked User. The constructor fills the three
 * dictionaries with the same nine keys. Codes and descriptions for one version line up by index.
 * The code set, its order and its count change between v231, v24 and v25. RunRule returns an empty
 * issue list for every call.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class PractitionerIDNumberTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public PractitionerIDNumberTypeAttribute()
        {
            // All nine versions are typed User, so table type does not tell them apart.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;


            // v23 has a single-element array, unlike the eleven or twelve entries that later
            // versions hold.
            validVersionCodes[HL7Version.v23] = new string[] { "" };
            // v231 lists eleven codes in an unsorted order, and its descriptions follow that
            // order, e.g. index 0 "UPIN" with "Unique physician ID no." and index 10 "TRL" with
            // "Training license number".
            validVersionCodes[HL7Version.v231] = new string[] { "UPIN", "SL", "MCD", "GL", "CY", "TAX", "DEA", "MCR", "L&I", "QA", "TRL" };
            // v24 holds the same eleven codes sorted alphabetically, with descriptions re-sorted
            // so that index 0 "CY" still meets "County number".
            validVersionCodes[HL7Version.v24] = new string[] { "CY", "DEA", "GL", "L&I", "MCD", "MCR", "QA", "SL", "TAX", "TRL", "UPIN" };
            // From v25 on, "LI" is inserted at index 3 before "L&I", raising the count to twelve.
            // Under HL7 v2's default encoding characters, the & in "L&I" is the subcomponent
            // separator, so it needs escaping when written into a message.
            validVersionCodes[HL7Version.v25] = new string[] { "CY", "DEA", "GL", "LI", "L&I", "MCD", "MCR", "QA", "SL", "TAX", "TRL", "UPIN" };
            validVersionCodes[HL7Version.v251] = new string[] { "CY", "DEA", "GL", "LI", "L&I", "MCD", "MCR", "QA", "SL", "TAX", "TRL", "UPIN" };
            validVersionCodes[HL7Version.v26] = new string[] { "CY", "DEA", "GL", "LI", "L&I", "MCD", "MCR", "QA", "SL", "TAX", "TRL", "UPIN" };
            validVersionCodes[HL7Version.v27] = new string[] { "CY", "DEA", "GL", "LI", "L&I", "MCD", "MCR", "QA", "SL", "TAX", "TRL", "UPIN" };
            validVersionCodes[HL7Version.v28] = new string[] { "CY", "DEA", "GL", "LI", "L&I", "MCD", "MCR", "QA", "SL", "TAX", "TRL", "UPIN" };
            validVersionCodes[HL7Version.v281] = new string[] { "CY", "DEA", "GL", "LI", "L&I", "MCD", "MCR", "QA", "SL", "TAX", "TRL", "UPIN" };

            validVersionDescriptions[HL7Version.v23] = new string[] { "" };
            // Eleven entries, matching v231's eleven codes position for position.
            validVersionDescriptions[HL7Version.v231] = new string[] { "Unique physician ID no.", "State license number", "Medicaid number", "General ledger number", "County number", "Tax ID number", "Drug Enforcement Agency no.", "Medicare number", "Labor and industries number", "QA number", "Training license number" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "County number", "Drug Enforcement Agency no.", "General ledger number", "Labor and industries number", "Medicaid number", "Medicare number", "QA number", "State license number", "Tax ID number", "Training license number", "Unique physician ID no." };
            // "Labor and industries number" appears at indexes 3 and 4 so that both "LI" and "L&I"
            // have a description. Removing one would shift every later entry, e.g. "Medicaid
            // number" would land on "L&I". Because of the repeat, a lookup from description back
            // to code cannot tell the two codes apart.
            validVersionDescriptions[HL7Version.v25] = new string[] { "County number", "Drug Enforcement Agency no.", "General ledger number", "Labor and industries number", "Labor and industries number", "Medicaid number", "Medicare number", "QA number", "State license number", "Tax ID number", "Training license number", "Unique physician ID no." };
            validVersionDescriptions[HL7Version.v251] = new string[] { "County number", "Drug Enforcement Agency no.", "General ledger number", "Labor and industries number", "Labor and industries number", "Medicaid number", "Medicare number", "QA number", "State license number", "Tax ID number", "Training license number", "Unique physician ID no." };
            validVersionDescriptions[HL7Version.v26] = new string[] { "County number", "Drug Enforcement Agency no.", "General ledger number", "Labor and industries number", "Labor and industries number", "Medicaid number", "Medicare number", "QA number", "State license number", "Tax ID number", "Training license number", "Unique physician ID no." };
            validVersionDescriptions[HL7Version.v27] = new string[] { "County number", "Drug Enforcement Agency no.", "General ledger number", "Labor and industries number", "Labor and industries number", "Medicaid number", "Medicare number", "QA number", "State license number", "Tax ID number", "Training license number", "Unique physician ID no." };
            validVersionDescriptions[HL7Version.v28] = new string[] { "County number", "Drug Enforcement Agency no.", "General ledger number", "Labor and industries number", "Labor and industries number", "Medicaid number", "Medicare number", "QA number", "State license number", "Tax ID number", "Training license number", "Unique physician ID no." };
            validVersionDescriptions[HL7Version.v281] = new string[] { "County number", "Drug Enforcement Agency no.", "General ledger number", "Labor and industries number", "Labor and industries number", "Medicaid number", "Medicare number", "QA number", "State license number", "Tax ID number", "Training license number", "Unique physician ID no." };

        }

        /// <summary>
        /// Always returns a new empty ValidationIssue array; the field name, owner and value are
        /// ignored.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };

        }

    }

}
