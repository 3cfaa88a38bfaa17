/*
 * A rule attribute that holds, per HL7 version from v23 through v281, a code set whose members
 * change across versions. All versions are recorded as User tables. Codes and descriptions line up
 * by index within each version. v23 and v231 have five codes, v24 has eight, and v25 onward keeps
 * five different ones. The same letter can carry a different description in different versions, so
 * any lookup must use one version's pair of arrays together. RunRule returns no issues.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class LivingDependencyAttribute : RuleAttribute
    {
        /// <summary>
        /// The code lists differ in length between versions (5, 5, 8, then 5), so an index valid in
        /// one version can be out of range in another.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LivingDependencyAttribute()
        {
            //0221
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            
            // In v23 the codes are alphabetical, so S is at index 3 and pairs with "Small
            // children".
            validVersionCodes[HL7Version.v23] = new string[] {
                "CB",
                "D",
                "M",
                "S",
                "WU"
            };
            // Same five codes as v23 with CB moved to the end. S is now at index 2, still paired
            // with "Small children".
            validVersionCodes[HL7Version.v231] = new string[] {
                "D",
                "M",
                "S",
                "WU",
                "CB"
            };
            // v24 combines the older codes D, WU and CB with the newer C, O and U, giving eight
            // entries. Here S is at index 1 and pairs with "Spouse Dependent", not "Small
            // children".
            validVersionCodes[HL7Version.v24] = new string[] {
                "D",
                "S",
                "M",
                "C",
                "O",
                "WU",
                "U",
                "CB"
            };
            // From v25 on, D, WU and CB are gone. A value valid in v24 such as "WU" has no entry
            // in these arrays.
            validVersionCodes[HL7Version.v25] = new string[] {
                "S",
                "M",
                "C",
                "O",
                "U"
            };
            validVersionCodes[HL7Version.v251] = new string[] {
                "S",
                "M",
                "C",
                "O",
                "U"
            };
            validVersionCodes[HL7Version.v26] = new string[] {
                "S",
                "M",
                "C",
                "O",
                "U"
            };
            validVersionCodes[HL7Version.v27] = new string[] {
                "S",
                "M",
                "C",
                "O",
                "U"
            };
            validVersionCodes[HL7Version.v28] = new string[] {
                "S",
                "M",
                "C",
                "O",
                "U"
            };
            validVersionCodes[HL7Version.v281] = new string[] {
                "S",
                "M",
                "C",
                "O",
                "U"
            };

            validVersionDescriptions[HL7Version.v23] = new string[] {
                "Common bath",
                "Spouse dependent",
                "Medical supervision required",
                "Small children",
                "Walk up"
            };
            validVersionDescriptions[HL7Version.v231] = new string[] {
                "Spouse dependent",
                "Medical Supervision Required",
                "Small children",
                "Walk up",
                "Common Bath"
            };
            // The eight descriptions follow the v24 code order. Index 0 (D) and index 1 (S) differ
            // only in letter case, and index 3 (C) is "Small Children Dependent".
            validVersionDescriptions[HL7Version.v24] = new string[] {
                "Spouse dependent",
                "Spouse Dependent",
                "Medical Supervision Required",
                "Small Children Dependent",
                "Other",
                "Walk up",
                "Unknown",
                "Common Bath"
            };
            // Five descriptions aligned with S, M, C, O and U. For example, C at index 2 maps to
            // "Small Children Dependent".
            validVersionDescriptions[HL7Version.v25] = new string[] {
                "Spouse Dependent",
                "Medical Supervision Required",
                "Small Children Dependent",
                "Other",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
                "Spouse Dependent",
                "Medical Supervision Required",
                "Small Children Dependent",
                "Other",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "Spouse Dependent",
                "Medical Supervision Required",
                "Small Children Dependent",
                "Other",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "Spouse Dependent",
                "Medical Supervision Required",
                "Small Children Dependent",
                "Other",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Spouse Dependent",
                "Medical Supervision Required",
                "Small Children Dependent",
                "Other",
                "Unknown"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Spouse Dependent",
                "Medical Supervision Required",
                "Small Children Dependent",
                "Other",
                "Unknown"
            };
            
        }

        /// <summary>
        /// Returns a new empty array. Its result does not depend on name, owningObject or value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
