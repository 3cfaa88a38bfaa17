using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class ActionTakeninResponsetotheEventAttribute : RuleAttribute
    {
        /// <summary>
        /// Code arrays per version. To pair a code with its text, find its index in this array and
        /// read the same index in validVersionDescriptions for the same version.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public ActionTakeninResponsetotheEventAttribute()
        {
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v231, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.HL7);
            // v23 orders the codes as DI, DR, N, OT, WP, WT, with descriptions ordered to match.
            // Index 0 there is DI, "Product dose or frequency of use increased", whereas in v231
            // index 0 is WP, "Product withdrawn permanently".
            validVersionCodes.Add(HL7Version.v23, new string[] { "DI", "DR", "N", "OT", "WP", "WT" });
            // From v231 on, every version uses the order WP, WT, DR, DI, OT, N, so an index taken
            // from the v23 array must not be reused for a later version.
            validVersionCodes.Add(HL7Version.v231, new string[] { "WP", "WT", "DR", "DI", "OT", "N" });
            validVersionCodes.Add(HL7Version.v24, new string[] { "WP", "WT", "DR", "DI", "OT", "N" });
            validVersionCodes.Add(HL7Version.v25, new string[] { "WP", "WT", "DR", "DI", "OT", "N" });
            validVersionCodes.Add(HL7Version.v251, new string[] { "WP", "WT", "DR", "DI", "OT", "N" });
            validVersionCodes.Add(HL7Version.v26, new string[] { "WP", "WT", "DR", "DI", "OT", "N" });
            validVersionCodes.Add(HL7Version.v27, new string[] { "WP", "WT", "DR", "DI", "OT", "N" });
            validVersionCodes.Add(HL7Version.v28, new string[] { "WP", "WT", "DR", "DI", "OT", "N" });
            validVersionCodes.Add(HL7Version.v281, new string[] { "WP", "WT", "DR", "DI", "OT", "N" });
            // Each description array has six entries like its code array, and reordering one
            // without the other would attach the wrong text to a code.
            validVersionDescriptions.Add(HL7Version.v23, new string[] { "Product dose or frequency of use increased", "Product dose or frequency of use reduced", "None", "Other", "Product withdrawn permanently", "Product withdrawn temporarily" });
            validVersionDescriptions.Add(HL7Version.v231, new string[] { "Product withdrawn permanently", "Product withdrawn temporarily", "Product dose or frequency of use reduced", "Product dose or frequency of use increased", "Other", "None" });
            validVersionDescriptions.Add(HL7Version.v24, new string[] { "Product withdrawn permanently", "Product withdrawn temporarily", "Product dose or frequency of use reduced", "Product dose or frequency of use increased", "Other", "None" });
            validVersionDescriptions.Add(HL7Version.v25, new string[] { "Product withdrawn permanently", "Product withdrawn temporarily", "Product dose or frequency of use reduced", "Product dose or frequency of use increased", "Other", "None" });
            validVersionDescriptions.Add(HL7Version.v251, new string[] { "Product withdrawn permanently", "Product withdrawn temporarily", "Product dose or frequency of use reduced", "Product dose or frequency of use increased", "Other", "None" });
            validVersionDescriptions.Add(HL7Version.v26, new string[] { "Product withdrawn permanently", "Product withdrawn temporarily", "Product dose or frequency of use reduced", "Product dose or frequency of use increased", "Other", "None" });
            validVersionDescriptions.Add(HL7Version.v27, new string[] { "Product withdrawn permanently", "Product withdrawn temporarily", "Product dose or frequency of use reduced", "Product dose or frequency of use increased", "Other", "None" });
            validVersionDescriptions.Add(HL7Version.v28, new string[] { "Product withdrawn permanently", "Product withdrawn temporarily", "Product dose or frequency of use reduced", "Product dose or frequency of use increased", "Other", "None" });
            validVersionDescriptions.Add(HL7Version.v281, new string[] { "Product withdrawn permanently", "Product withdrawn temporarily", "Product dose or frequency of use reduced", "Product dose or frequency of use increased", "Other", "None" });
        }
        /// <summary>
        /// Returns an empty ValidationIssue array regardless of its arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
