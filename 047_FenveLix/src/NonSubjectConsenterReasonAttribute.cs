/*
 * Defines three version-keyed tables for six HL7 versions, v25 through v281, and a RunRule
 * override that yields no issues. The constructor sets each version's table type to User and
 * stores the same three codes and three descriptions for every version. The descriptions are kept
 * in the same order as the codes, so each index names one pairing.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    public class NonSubjectConsenterReasonAttribute : RuleAttribute 
    {
        /// <summary>
        /// Stores three codes per version in the order "MIN", "NC", "LM". v24 and earlier are not
        /// keys.
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionCodes = new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Matches the codes by index: "MIN" is "Subject is a minor", "NC" is "Subject is not
        /// competent to consent", and "LM" is "Legally mandated".
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionDescriptions  = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
                
        /// <summary>
        /// Fills the three dictionaries with one indexer assignment per version. Reordering a code
        /// array without reordering its description array would break the index pairing above.
        /// </summary>
        public NonSubjectConsenterReasonAttribute()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
                       
            validVersionCodes[HL7Version.v25] = new string[] { "MIN", "NC", "LM" };
            validVersionCodes[HL7Version.v251] = new string[] { "MIN", "NC", "LM" };
            validVersionCodes[HL7Version.v26] = new string[] { "MIN", "NC", "LM" };
            validVersionCodes[HL7Version.v27] = new string[] { "MIN", "NC", "LM" };
            validVersionCodes[HL7Version.v28] = new string[] { "MIN", "NC", "LM" };
            validVersionCodes[HL7Version.v281] = new string[] { "MIN", "NC", "LM" };
                        
            validVersionDescriptions[HL7Version.v25] = new string[] { "Subject is a minor", "Subject is not competent to consent", "Legally mandated" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Subject is a minor", "Subject is not competent to consent", "Legally mandated" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Subject is a minor", "Subject is not competent to consent", "Legally mandated" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Subject is a minor", "Subject is not competent to consent", "Legally mandated" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Subject is a minor", "Subject is not competent to consent", "Legally mandated" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Subject is a minor", "Subject is not competent to consent", "Legally mandated" };
                     }

        /// <summary>
        /// Returns a new empty array for every call, independent of the name, owner and value
        /// passed in.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
            return new ValidationIssue[0];
		}
    }

}
