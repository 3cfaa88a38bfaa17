/*
 * Keeps a three-code table, with its descriptions and a User table type, for the v28 and v281
 * versions only, all registered in the constructor. RunRule returns an empty issue array whatever
 * its input.
 */
using System.Collections.Generic;

using TorveNor;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace FenveLix
{
    public class RelevantClincialInformationAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public RelevantClincialInformationAttribute() : base()
        {
            // Only v28 and v281 are stored, so reading any other version through a dictionary
            // indexer throws KeyNotFoundException; check with ContainsKey or use TryGetValue
            // first.
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            validVersionCodes[HL7Version.v28] = new string[] { "F", "NF", "NG" };
            validVersionCodes[HL7Version.v281] = new string[] { "F", "NF", "NG" };
            
            // Aligned with the codes by index: F, NF and NG match positions 0, 1 and 2 of this
            // array.
            validVersionDescriptions[HL7Version.v28] = new string[] { "Patient was fasting prior to the procedure.", "The patient indicated they did not fast prior to the procedure.", "Not Given - Patient was not asked at the time of the procedure." };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Patient was fasting prior to the procedure.", "The patient indicated they did not fast prior to the procedure.", "Not Given - Patient was not asked at the time of the procedure." };
        }

        /// <summary>
        /// The result list stays empty, so the returned array has length zero.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            List<ValidationIssue> result = new List<ValidationIssue>();


            return result.ToArray();
        }
    }
}
