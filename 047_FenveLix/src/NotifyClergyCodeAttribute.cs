/*
 * Sets up code, description and table-type lookups for six HL7 versions, v25 through v281, and
 * overrides RunRule to report nothing. Every version uses the User table type and the same five
 * codes with five descriptions. The description arrays follow the code arrays position by
 * position.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    public class NotifyClergyCodeAttribute : RuleAttribute 
    {
        /// <summary>
        /// Lists five single-letter codes per version: "Y", "N", "L", "O", "U".
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionCodes = new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Pairs with the codes by index, so "L" at index 2 is "Last Rites only" and "U" at index 4
        /// is "Unknown".
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionDescriptions  = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
                
        /// <summary>
        /// Uses indexer assignment for each version. Adding a version means one line in each of the
        /// three dictionaries, with arrays of equal length.
        /// </summary>
        public NotifyClergyCodeAttribute()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
                       
            validVersionCodes[HL7Version.v25] = new string[] { "Y", "N", "L", "O", "U" };
            validVersionCodes[HL7Version.v251] = new string[] { "Y", "N", "L", "O", "U" };
            validVersionCodes[HL7Version.v26] = new string[] { "Y", "N", "L", "O", "U" };
            validVersionCodes[HL7Version.v27] = new string[] { "Y", "N", "L", "O", "U" };
            validVersionCodes[HL7Version.v28] = new string[] { "Y", "N", "L", "O", "U" };
            validVersionCodes[HL7Version.v281] = new string[] { "Y", "N", "L", "O", "U" };
                        
            validVersionDescriptions[HL7Version.v25] = new string[] { "Yes", "No", "Last Rites only", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Yes", "No", "Last Rites only", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Yes", "No", "Last Rites only", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Yes", "No", "Last Rites only", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Yes", "No", "Last Rites only", "Other", "Unknown" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Yes", "No", "Last Rites only", "Other", "Unknown" };
                     }

        /// <summary>
        /// Builds and returns an empty array on each call, whatever the arguments are.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
            return new ValidationIssue[0];
		}
    }

}
