/*
 * Maps HL7 versions v25 through v281 to the specimen quality codes E, G, F and P, their
 * descriptions and a table type, all set in the constructor. Codes and descriptions pair by index,
 * not by alphabet, so "F" at index 2 means "Fair". RunRule hands back an empty issue array.
 */
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using TorveNor;

namespace FenveLix
{
    ///<Summary>
    ///Specimen Quality is an HL7 attribute configured to the following versions 251,25,26,27,28,28.1: User table,HL7 table.
    ///</Summary>
    public class SpecimenQualityAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();            
        public  SpecimenQualityAttribute()
        {            
            // v25 alone is marked as an HL7 table; every later version below is marked User.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;

            tableVersionTypes[HL7Version.v251] = HL7TableType.User;

            tableVersionTypes[HL7Version.v26] = HL7TableType.User;

            tableVersionTypes[HL7Version.v27] = HL7TableType.User;

            tableVersionTypes[HL7Version.v28] = HL7TableType.User;

            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // The letter order E, G, F, P must stay in step with the description arrays; sorting
            // only the codes would pair "F" with "Good".
            validVersionCodes[HL7Version.v25] = new string[]{"E", "G", "F", "P"};

            validVersionCodes[HL7Version.v251] = new string[]{"E", "G", "F", "P"};

            validVersionCodes[HL7Version.v26] = new string[]{"E", "G", "F", "P"};

            validVersionCodes[HL7Version.v27] = new string[]{"E", "G", "F", "P"};

            validVersionCodes[HL7Version.v28] = new string[]{"E", "G", "F", "P"};

            validVersionCodes[HL7Version.v281] = new string[]{"E", "G", "F", "P"};

            // Four descriptions per version, identical across all six versions, each matching the
            // code at the same index.
            validVersionDescriptions[HL7Version.v25] = 
            new string[]{"Excellent", 
            "Good", 
            "Fair", 
            "Poor"};

            validVersionDescriptions[HL7Version.v251] = 
            new string[]{"Excellent", 
            "Good", 
            "Fair", 
            "Poor"};

            validVersionDescriptions[HL7Version.v26] = 
            new string[]{"Excellent", 
            "Good", 
            "Fair", 
            "Poor"};

            validVersionDescriptions[HL7Version.v27] = 
            new string[]{"Excellent", 
            "Good", 
            "Fair", 
            "Poor"};

            validVersionDescriptions[HL7Version.v28] = 
            new string[]{"Excellent", 
            "Good", 
            "Fair", 
            "Poor"};

            validVersionDescriptions[HL7Version.v281] = 
            new string[]{"Excellent", 
            "Good", 
            "Fair", 
            "Poor"};

        }

        /// <summary>
        /// Returns a new, empty ValidationIssue array on every call, whatever arguments are passed;
        /// the result is never null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var issues = new List<ValidationIssue>();
            return issues.ToArray();
        }
    }
}
