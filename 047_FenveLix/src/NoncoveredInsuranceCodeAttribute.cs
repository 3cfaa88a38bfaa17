/*
 * Keeps per-version table type, code and description data for eight HL7 versions, v23 through
 * v281, behind a RuleAttribute whose RunRule returns no issues. All versions map to the User table
 * type. Each version has a one-entry code array and a one-entry description array, and both change
 * together at v251 and again at v28.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    public class NoncoveredInsuranceCodeAttribute : RuleAttribute 
    {
        /// <summary>
        /// Holds one single-element array per version. v251, v26 and v27 form one group, and v23 to
        /// v25 plus v28 to v281 form the other.
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionCodes = new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Gives v251 through v27 the text "No suggested values defined". The remaining five
        /// versions share a different single entry.
        /// </summary>
        private Dictionary<HL7Version, String[]>  validVersionDescriptions  = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
                
        /// <summary>
        /// Assigns through the indexer, so a repeated key replaces the earlier array. Keep the
        /// eight version keys identical across the three dictionaries so that every version present
        /// in one is present in all.
        /// </summary>
        public NoncoveredInsuranceCodeAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
                       
            validVersionCodes[HL7Version.v23] = new string[] { "" };
            validVersionCodes[HL7Version.v24] = new string[] { "" };
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };
                        
            validVersionDescriptions[HL7Version.v23] = new string[] { "" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };
                     }

        /// <summary>
        /// Returns an empty ValidationIssue array on each call. Neither the arguments nor the
        /// tables affect the result.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
            return new ValidationIssue[0];
		}
    }

}
