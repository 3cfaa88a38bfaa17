/*
 * Builds one-entry code and description tables, plus the User table type, for eight HL7 versions.
 * The keys are v23, v24, v25, v251, v26, v27, v28 and v281, with v231 absent from every
 * dictionary. The constructor fills all three maps with the same keys. RunRule reports nothing.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class InsurancePlanIDAttribute : RuleAttribute
    {
        /// <summary>
        /// Each value is a single-element array aligned by index with the description array under
        /// the same version key.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// v231 is never added, so a reader using the indexer for v231 gets KeyNotFoundException
        /// and TryGetValue returns false. Adding a version twice would make Add throw
        /// ArgumentException here.
        /// </summary>
        public InsurancePlanIDAttribute() : base()
        {
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
            validVersionCodes.Add(HL7Version.v23, new string[]{""});
            validVersionCodes.Add(HL7Version.v24, new string[]{""});
            validVersionCodes.Add(HL7Version.v25, new string[]{""});
            validVersionCodes.Add(HL7Version.v251, new string[]{"..."});
            validVersionCodes.Add(HL7Version.v26, new string[]{"..."});
            validVersionCodes.Add(HL7Version.v27, new string[]{"…"});
            validVersionCodes.Add(HL7Version.v28, new string[]{""});
            validVersionCodes.Add(HL7Version.v281, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v23, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v24, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v25, new string[]{""});
            // Only v251, v26 and v27 carry the description "No suggested values defined".
            validVersionDescriptions.Add(HL7Version.v251, new string[]{"No suggested values defined"});
            validVersionDescriptions.Add(HL7Version.v26, new string[]{"No suggested values defined"});
            validVersionDescriptions.Add(HL7Version.v27, new string[]{"No suggested values defined"});
            validVersionDescriptions.Add(HL7Version.v28, new string[]{""});
            validVersionDescriptions.Add(HL7Version.v281, new string[]{""});
        }

        /// <summary>
        /// Returns a new empty array for every call, so no argument value, null included, produces
        /// a validation issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
