/*
 * Holds version-specific codes, descriptions and table types for six HL7 versions, v25 through
 * v281, with a RunRule override that returns no issues. All versions use the User table type. v25
 * through v27 have two codes, and v28 and v281 add a third. Each description array grows along
 * with its code array.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    public class ObservationResultHandlingAttribute : RuleAttribute 
    {
        /// <summary>
        /// Has arrays of different lengths per version: two entries up to v27, three from v28. Code
        /// that indexes by position cannot assume a fixed count.
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionCodes = new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Keeps the same order as the codes, so for v28 index 2 pairs "A" with "Alert provider
        /// when abnormal". For v27, index 2 does not exist.
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionDescriptions  = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
                
        /// <summary>
        /// Assigns every key through the indexer. Any later version added must carry matching code
        /// and description lengths.
        /// </summary>
        public ObservationResultHandlingAttribute()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
                       
            validVersionCodes[HL7Version.v25] = new string[] { "F", "N" };
            validVersionCodes[HL7Version.v251] = new string[] { "F", "N" };
            validVersionCodes[HL7Version.v26] = new string[] { "F", "N" };
            validVersionCodes[HL7Version.v27] = new string[] { "F", "N" };
            validVersionCodes[HL7Version.v28] = new string[] { "F", "N", "A" };
            validVersionCodes[HL7Version.v281] = new string[] { "F", "N", "A" };
                        
            validVersionDescriptions[HL7Version.v25] = new string[] { "Film-with-patient", "Notify provider when ready" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Film-with-patient", "Notify provider when ready" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Film-with-patient", "Notify provider when ready" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Film-with-patient", "Notify provider when ready" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Film-with-patient", "Notify provider when ready", "Alert provider when abnormal" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Film-with-patient", "Notify provider when ready", "Alert provider when abnormal" };
                     }

        /// <summary>
        /// Returns a fresh empty array for every name, owner and value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
            return new ValidationIssue[0];
		}
    }

}
