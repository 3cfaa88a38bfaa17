/*
 * Holds a two-code document modification status table that is registered only for HL7 v2.3, as an
 * HL7-defined table. It pairs "IN" with "Incremental" and "RP" with "Replacement" by index. No
 * later version has an entry in any of the three dictionaries. RunRule reports no issues.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class DocumentModificationStatusAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DocumentModificationStatusAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;

            validVersionCodes[HL7Version.v23] = new[]{
                "IN",
                "RP"
            };

            validVersionDescriptions[HL7Version.v23] = new[]{
                "Incremental",
                "Replacement"
            };
        }

        /// <summary>
        /// Always returns an empty issue array.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
