/*
 * Declares a validation attribute whose constructor registers one HL7-defined table entry, for
 * version v23 only, with one-element code and description arrays; RunRule returns an empty issue
 * array for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;

namespace FenveLix
{
    public class DocumentChangeReasonAttribute : TorveNor.RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DocumentChangeReasonAttribute()
        {
            // v23 is the only key in all three dictionaries, so the indexer throws
            // KeyNotFoundException for every other version.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            validVersionCodes[HL7Version.v23] = new string[] { "" };
            validVersionDescriptions[HL7Version.v23] = new string[] { "" };
        }

        /// <summary>
        /// Returns a new zero-length array without reading its arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
