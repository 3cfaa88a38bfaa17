/*
 * Registers one HL7 version, v281, with the HL7 table type and a single code and description
 * entry, and overrides RunRule to return an empty issue array.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    public class notableAttribute : RuleAttribute 
    {
        /// <summary>
        /// Contains only the v281 key, so an indexer read for any other version throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionCodes = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, String[]>  validVersionDescriptions  = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
                
        public notableAttribute()
        {
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
                       
            validVersionCodes[HL7Version.v281] = new string[] { "" };
                        
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };
                     }

        /// <summary>
        /// Returns a new empty array regardless of its arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
            return new ValidationIssue[0];
		}
    }

}
