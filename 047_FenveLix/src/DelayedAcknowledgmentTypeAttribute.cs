/*
 * Holds the allowed codes for this field for HL7 versions v23, v231 and v24, with a description
 * and a table kind for each version, all filled in by the constructor. The three dictionaries use
 * the same version keys. Within a version, the code array and the description array line up by
 * index. RunRule overrides the RuleAttribute member and returns an empty issue array whatever it
 * is given.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix { 
    public class DelayedacknowledgmenttypeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DelayedacknowledgmenttypeAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            validVersionCodes[HL7Version.v23] = new string[] {"D", "F"};
            validVersionCodes[HL7Version.v231] = new string[] {"D", "F"};
            validVersionCodes[HL7Version.v24] = new string[] {"D", "F"};
            // The description text differs between versions in spelling and in capital letters, so
            // an exact string comparison of v23 text against v231 or v24 text will not match.
            validVersionDescriptions[HL7Version.v23] = new string[] {"Message received, stored for later processing", "Acknowledgement after processing"};
            validVersionDescriptions[HL7Version.v231] = new string[] {"Message received, stored for later processing", "Acknowledgment after processing"};
            validVersionDescriptions[HL7Version.v24] = new string[] {"Message received, stored for later processing", "acknowledgment after processing"};
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
