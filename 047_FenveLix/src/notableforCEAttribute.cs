/*
 * Fills three lookups keyed by seven HL7 versions, v24 through v281, and overrides RunRule to
 * return an empty issue array. The code and description arrays hold the same single entry for
 * every version. Only the table type varies: HL7 for v24, v25, v28 and v281, and User for v251,
 * v26 and v27.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    public class notableforCEAttribute : RuleAttribute 
    {
        /// <summary>
        /// Stores a one-element array per version, with the same entry throughout. The seven keys
        /// must stay aligned with the other two dictionaries.
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionCodes = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, String[]>  validVersionDescriptions  = new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Is the only table whose values change across versions: HL7 at both ends of the range and
        /// User for v251 through v27.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
                
        /// <summary>
        /// Uses indexer assignment, so listing a version twice keeps its last table type. For
        /// example, adding a second v28 line with User would replace HL7.
        /// </summary>
        public notableforCEAttribute()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
                       
            validVersionCodes[HL7Version.v24] = new string[] { "" };
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            validVersionCodes[HL7Version.v251] = new string[] { "" };
            validVersionCodes[HL7Version.v26] = new string[] { "" };
            validVersionCodes[HL7Version.v27] = new string[] { "" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };
                        
            validVersionDescriptions[HL7Version.v24] = new string[] { "" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };
                     }

        /// <summary>
        /// Returns a new zero-length array whatever the name, owner or value, without consulting
        /// the version tables.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
            return new ValidationIssue[0];
		}
    }

}
