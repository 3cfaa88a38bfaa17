/*
 * Holds, for HL7 versions v26 through v281, six date format codes "1" to "6" and the date patterns
 * that pair with them by position, all under a User table type. The constructor fills three
 * dictionaries with the same content for each version. RunRule returns an empty issue array
 * without reading them.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class DateFormatAttribute : RuleAttribute
    {
        /// <summary>
        /// The codes are digit strings, not integers, so a lookup must compare text such as "3"
        /// rather than the number 3.
        /// </summary>
        Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
        Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DateFormatAttribute()
        {
            // Only four versions are keyed. v25 and v251 have no entry in any of the three
            // dictionaries.
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.User;
             
            // Six entries in ascending order: position i holds code i+1. So "3", at index 2, pairs
            // with "dd/mm/yy" in the descriptions.
            this.validVersionCodes[HL7Version.v26] = new string[] 
            { 
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"
            };
             
            this.validVersionCodes[HL7Version.v27] = new string[] 
            { 
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"
            };
             
            this.validVersionCodes[HL7Version.v28] = new string[] 
            { 
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"
            };
             
            this.validVersionCodes[HL7Version.v281] = new string[] 
            { 
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"
            };
             
            // Same order as the codes: "mm/dd/yy" goes with "1" and the sixth entry goes with "6".
            // Reordering either array breaks that pairing.
            this.validVersionDescriptions[HL7Version.v26] = new string[] 
            { 
                "mm/dd/yy",
                "yy.mm.dd",
                "dd/mm/yy",
                "dd.mm.yy",
                "yy/mm/dd",
                "Yymmdd"
            };
             
            this.validVersionDescriptions[HL7Version.v27] = new string[] 
            { 
                "mm/dd/yy",
                "yy.mm.dd",
                "dd/mm/yy",
                "dd.mm.yy",
                "yy/mm/dd",
                "Yymmdd"
            };
             
            this.validVersionDescriptions[HL7Version.v28] = new string[] 
            { 
                "mm/dd/yy",
                "yy.mm.dd",
                "dd/mm/yy",
                "dd.mm.yy",
                "yy/mm/dd",
                "Yymmdd"
            };
             
            this.validVersionDescriptions[HL7Version.v281] = new string[] 
            { 
                "mm/dd/yy",
                "yy.mm.dd",
                "dd/mm/yy",
                "dd.mm.yy",
                "yy/mm/dd",
                "Yymmdd"
            };
        }
        /// <summary>
        /// Returns a new zero-length array for any name, owning object or value, and never returns
        /// null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
 
            return issues.ToArray();
        }
    }
}
