/*
 * Holds the allowed values of a coded field for seven HL7 versions, v24 through v281, and
 * overrides RunRule so that it reports no issues. The constructor fills three dictionaries keyed
 * by the same seven versions: the table type, which is User for each, then five codes, then five
 * descriptions. Codes and descriptions are identical across all versions. Each description array
 * has the same length and order as its code array.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    public class NewbornCodeAttribute : RuleAttribute 
    {
        /// <summary>
        /// Lists five codes per version in the order "5", "3", "1", "4", "2", not in numeric order.
        /// A change here must be mirrored in the description array for the same version.
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionCodes = new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Lines up by position with the codes array for the same version, so index 0 pairs "5"
        /// with "Born at home" and index 4 pairs "2" with "Transfer in".
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionDescriptions  = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
                
        /// <summary>
        /// Assigns every entry through the indexer. A version left out of one dictionary is absent
        /// from that dictionary only, so keep the three key sets identical when adding a version.
        /// </summary>
        public NewbornCodeAttribute()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
                       
            validVersionCodes[HL7Version.v24] = new string[] { "5", "3", "1", "4", "2" };
            validVersionCodes[HL7Version.v25] = new string[] { "5", "3", "1", "4", "2" };
            validVersionCodes[HL7Version.v251] = new string[] { "5", "3", "1", "4", "2" };
            validVersionCodes[HL7Version.v26] = new string[] { "5", "3", "1", "4", "2" };
            validVersionCodes[HL7Version.v27] = new string[] { "5", "3", "1", "4", "2" };
            validVersionCodes[HL7Version.v28] = new string[] { "5", "3", "1", "4", "2" };
            validVersionCodes[HL7Version.v281] = new string[] { "5", "3", "1", "4", "2" };
                        
            validVersionDescriptions[HL7Version.v24] = new string[] { "Born at home", "Born en route", "Born in facility", "Other", "Transfer in" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Born at home", "Born en route", "Born in facility", "Other", "Transfer in" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Born at home", "Born en route", "Born in facility", "Other", "Transfer in" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Born at home", "Born en route", "Born in facility", "Other", "Transfer in" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Born at home", "Born en route", "Born in facility", "Other", "Transfer in" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Born at home", "Born en route", "Born in facility", "Other", "Transfer in" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Born at home", "Born en route", "Born in facility", "Other", "Transfer in" };
                     }

        /// <summary>
        /// Returns a fresh empty array on each call, so callers get zero issues for any name,
        /// owning object or value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
            return new ValidationIssue[0];
		}
    }

}
