/*
 * Defines per-version code, description and table-type tables for a rule attribute covering HL7
 * v24 through v281, all typed User, with a RunRule override that returns an empty issue array. The
 * seven versions have identical content: five codes, the digit strings "0" to "4". Each code is
 * paired by position with a description of claim edit status.
 */
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Collections.Generic;

namespace FenveLix
{
    public class OverallClaimDispositionCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Index i of a version's code array pairs with index i of its description array, and both
        /// arrays hold five entries for each key.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Versions before v24 are absent from all three maps, so indexer reads for them throw
        /// KeyNotFoundException, while TryGetValue reports false instead.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OverallClaimDispositionCodeAttribute() : base()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The codes are strings, so a value matches only as text. An int 3 does not equal "3"
            // without conversion, and " 3" with a leading space is not "3" either.
            validVersionCodes[HL7Version.v24] = [ "0","1","2","3","4"];
            validVersionCodes[HL7Version.v25] = [ "0","1","2","3","4"];
            validVersionCodes[HL7Version.v251] = [ "0","1","2","3","4"];
            validVersionCodes[HL7Version.v26] = [ "0","1","2","3","4"];
            validVersionCodes[HL7Version.v27] = [ "0","1","2","3","4"];
            validVersionCodes[HL7Version.v28] = [ "0","1","2","3","4"];
            validVersionCodes[HL7Version.v281] = [ "0","1","2","3","4"];
            // Worked pairing: code "3" sits at index 3 and maps to "Claim denied, rejected,
            // suspended or returned to provider with only post payment edits". Code "4" maps to
            // the same text with pre payment edits, so the last two entries differ only in that
            // word.
            validVersionDescriptions[HL7Version.v24] = [ "No edits present on claim","Only edits present are for line item denial or rejection","Multiple-day claim with one or more days denied or rejected","Claim denied, rejected, suspended or returned to provider with only post payment edits","Claim denied, rejected, suspended or returned to provider with only pre payment edits"];
            // Each version gets its own array from a separate collection expression, so changing
            // one version's array leaves the others as they are.
            validVersionDescriptions[HL7Version.v25] = [ "No edits present on claim","Only edits present are for line item denial or rejection","Multiple-day claim with one or more days denied or rejected","Claim denied, rejected, suspended or returned to provider with only post payment edits","Claim denied, rejected, suspended or returned to provider with only pre payment edits"];
            validVersionDescriptions[HL7Version.v251] = [ "No edits present on claim","Only edits present are for line item denial or rejection","Multiple-day claim with one or more days denied or rejected","Claim denied, rejected, suspended or returned to provider with only post payment edits","Claim denied, rejected, suspended or returned to provider with only pre payment edits"];
            validVersionDescriptions[HL7Version.v26] = [ "No edits present on claim","Only edits present are for line item denial or rejection","Multiple-day claim with one or more days denied or rejected","Claim denied, rejected, suspended or returned to provider with only post payment edits","Claim denied, rejected, suspended or returned to provider with only pre payment edits"];
            validVersionDescriptions[HL7Version.v27] = [ "No edits present on claim","Only edits present are for line item denial or rejection","Multiple-day claim with one or more days denied or rejected","Claim denied, rejected, suspended or returned to provider with only post payment edits","Claim denied, rejected, suspended or returned to provider with only pre payment edits"];
            validVersionDescriptions[HL7Version.v28] = [ "No edits present on claim","Only edits present are for line item denial or rejection","Multiple-day claim with one or more days denied or rejected","Claim denied, rejected, suspended or returned to provider with only post payment edits","Claim denied, rejected, suspended or returned to provider with only pre payment edits"];
            validVersionDescriptions[HL7Version.v281] = [ "No edits present on claim","Only edits present are for line item denial or rejection","Multiple-day claim with one or more days denied or rejected","Claim denied, rejected, suspended or returned to provider with only post payment edits","Claim denied, rejected, suspended or returned to provider with only pre payment edits"];
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array for any name, owning object and value.
            return [];

        }
    }
}
