/*
 * Builds three per-version lookup tables for a RuleAttribute and overrides RunRule, which returns
 * an empty ValidationIssue array whatever it is given. The constructor fills the table type, the
 * codes and the descriptions, each keyed by the same five HL7Version values, v25 through v28.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    public class NDCCodesAttribute : RuleAttribute 
    {
        /// <summary>
        /// Holds one single-element array per version. Only the versions added in the constructor
        /// are keys, so reading any other version through the indexer throws KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionCodes = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, String[]>  validVersionDescriptions  = new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Maps every listed version to HL7TableType.User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
                
        public NDCCodesAttribute()
        {
            // Uses indexer assignment, which adds a key or replaces an existing one, so setting
            // the same version twice keeps the last value instead of throwing.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
                       
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
                        
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
                     }

        /// <summary>
        /// Allocates a new zero-length array on each call. The result depends neither on the
        /// arguments, null included, nor on the dictionaries.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
            return new ValidationIssue[0];
		}
    }

}
