/*
 * A rule attribute that records a five-entry code set for each HL7 version from v23 through v281.
 * The table type is HL7 for v23 and User from v231 on. All versions share the same five codes, but
 * v23 lists them alphabetically while v231 and later use a different order, and the description
 * arrays follow each version's own order. The description for a code must therefore be found at
 * that code's index in the same version's arrays. RunRule returns an empty issue array.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class LivingWillCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Each version has its own ordering. The position of a code, not its letter, links it to a
        /// description.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// This is the one dictionary where v23 differs in kind from the later versions.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LivingWillCodeAttribute()
        {
            //0216
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            
            // The v23 codes are alphabetical, which puts Y last at index 4.
            validVersionCodes[HL7Version.v23] = new string[] {
                "F",
                "I",
                "N",
                "U",
                "Y"
            };
            validVersionCodes[HL7Version.v231] = new string[] {
                "Y",
                "F",
                "N",
                "I",
                "U"
            };
            validVersionCodes[HL7Version.v24] = new string[] {
                "Y",
                "F",
                "N",
                "I",
                "U"
            };
            validVersionCodes[HL7Version.v25] = new string[] {
                "Y",
                "F",
                "N",
                "I",
                "U"
            };
            validVersionCodes[HL7Version.v251] = new string[] {
                "Y",
                "F",
                "N",
                "I",
                "U"
            };
            validVersionCodes[HL7Version.v26] = new string[] {
                "Y",
                "F",
                "N",
                "I",
                "U"
            };
            validVersionCodes[HL7Version.v27] = new string[] {
                "Y",
                "F",
                "N",
                "I",
                "U"
            };
            validVersionCodes[HL7Version.v28] = new string[] {
                "Y",
                "F",
                "N",
                "I",
                "U"
            };
            validVersionCodes[HL7Version.v281] = new string[] {
                "Y",
                "F",
                "N",
                "I",
                "U"
            };

            // v23 descriptions in the v23 code order. Index 0 (F) is the not-on-file case, and
            // index 4 (Y) is the plain yes.
            validVersionDescriptions[HL7Version.v23] = new string[] {
                "Yes, patient has a living will but it is not on file",
                "No, patient does not have a living will but information was provided",
                "No, patient does not have a living will and no information was provided",
                "Unknown",
                "Yes, patient has a living will"
            };
            validVersionDescriptions[HL7Version.v231] = new string[] {
                "Yes, patient has a living will",
                "Yes, patient has a living will but it is not on file",
                "No, patient does not have a living will and no information was provided",
                "No, patient does not have a living will but information was provided",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v24] = new string[] {
                "Yes, patient has a living will",
                "Yes, patient has a living will but it is not on file",
                "No, patient does not have a living will and no information was provided",
                "No, patient does not have a living will but information was provided",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
                "Yes, patient has a living will",
                "Yes, patient has a living will but it is not on file",
                "No, patient does not have a living will and no information was provided",
                "No, patient does not have a living will but information was provided",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
                "Yes, patient has a living will",
                "Yes, patient has a living will but it is not on file",
                "No, patient does not have a living will and no information was provided",
                "No, patient does not have a living will but information was provided",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "Yes, patient has a living will",
                "Yes, patient has a living will but it is not on file",
                "No, patient does not have a living will and no information was provided",
                "No, patient does not have a living will but information was provided",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "Yes, patient has a living will",
                "Yes, patient has a living will but it is not on file",
                "No, patient does not have a living will and no information was provided",
                "No, patient does not have a living will but information was provided",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Yes, patient has a living will",
                "Yes, patient has a living will but it is not on file",
                "No, patient does not have a living will and no information was provided",
                "No, patient does not have a living will but information was provided",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Yes, patient has a living will",
                "Yes, patient has a living will but it is not on file",
                "No, patient does not have a living will and no information was provided",
                "No, patient does not have a living will but information was provided",
                "Unknown"
            };
            
        }

        /// <summary>
        /// Returns a fresh zero-length array on every call, whatever the arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
