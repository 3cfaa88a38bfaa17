/*
 * Stores, for HL7 versions v25 through v281, the fourteen specimen reject reason codes, their
 * descriptions and the table type, which is HL7 for every version. Each version gets the same
 * codes and texts, but as separate arrays, so editing one version's list leaves the others
 * unchanged. Codes and descriptions pair by position rather than by alphabet: "RD" at index 4 is
 * "Missing collection date" and "RA" at index 5 is "Missing patient ID number". RunRule returns an
 * empty issue array.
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
    ///Specimen Reject Reason is an HL7 attribute configured to the following versions 25,25.1,26,27,28,28.1: HL7 table.
    ///</Summary>
    public class SpecimenRejectReasonAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version; each array must hold exactly as many entries as its
        /// description array, here fourteen, or the index pairing shifts.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table kind per version; in this class all six versions map to HL7.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();            
        /// <summary>
        /// Writes six versions into each dictionary through the indexer, which adds a new key or
        /// replaces an existing one, so listing a version twice keeps the later array instead of
        /// throwing.
        /// </summary>
        public  SpecimenRejectReasonAttribute()
        {            
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;

            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;

            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;

            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;

            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;

            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // The order is not alphabetical: "EX" and "QS" lead, and "RD" comes before "RA". The
            // description arrays follow this same order, for instance "RH" at index 7 with
            // "Hemolysis" and "RI" at index 8 with "Identification problem".
            validVersionCodes[HL7Version.v25] = new string[]{"EX", "QS", "RB", "RC", "RD", "RA", "RE", "RH", "RI", "RM", "RN", "RP", "RR", "RS"};

            validVersionCodes[HL7Version.v251] = new string[]{"EX", "QS", "RB", "RC", "RD", "RA", "RE", "RH", "RI", "RM", "RN", "RP", "RR", "RS"};

            validVersionCodes[HL7Version.v26] = new string[]{"EX", "QS", "RB", "RC", "RD", "RA", "RE", "RH", "RI", "RM", "RN", "RP", "RR", "RS"};

            validVersionCodes[HL7Version.v27] = new string[]{"EX", "QS", "RB", "RC", "RD", "RA", "RE", "RH", "RI", "RM", "RN", "RP", "RR", "RS"};

            validVersionCodes[HL7Version.v28] = new string[]{"EX", "QS", "RB", "RC", "RD", "RA", "RE", "RH", "RI", "RM", "RN", "RP", "RR", "RS"};

            validVersionCodes[HL7Version.v281] = new string[]{"EX", "QS", "RB", "RC", "RD", "RA", "RE", "RH", "RI", "RM", "RN", "RP", "RR", "RS"};

            // Fourteen texts in code order; changing a text here affects only v25, because each
            // version has its own array literal.
            validVersionDescriptions[HL7Version.v25] = 
            new string[]{"Expired", 
            "Quantity not sufficient", 
            "Broken container", 
            "Clotting", 
            "Missing collection date", 
            "Missing patient ID number", 
            "Missing patient name", 
            "Hemolysis", 
            "Identification problem", 
            "Labeling", 
            "Contamination", 
            "Missing phlebotomist ID", 
            "Improper storage", 
            "Name misspelling"};

            validVersionDescriptions[HL7Version.v251] = 
            new string[]{"Expired", 
            "Quantity not sufficient", 
            "Broken container", 
            "Clotting", 
            "Missing collection date", 
            "Missing patient ID number", 
            "Missing patient name", 
            "Hemolysis", 
            "Identification problem", 
            "Labeling", 
            "Contamination", 
            "Missing phlebotomist ID", 
            "Improper storage", 
            "Name misspelling"};

            validVersionDescriptions[HL7Version.v26] = 
            new string[]{"Expired", 
            "Quantity not sufficient", 
            "Broken container", 
            "Clotting", 
            "Missing collection date", 
            "Missing patient ID number", 
            "Missing patient name", 
            "Hemolysis", 
            "Identification problem", 
            "Labeling", 
            "Contamination", 
            "Missing phlebotomist ID", 
            "Improper storage", 
            "Name misspelling"};

            validVersionDescriptions[HL7Version.v27] = 
            new string[]{"Expired", 
            "Quantity not sufficient", 
            "Broken container", 
            "Clotting", 
            "Missing collection date", 
            "Missing patient ID number", 
            "Missing patient name", 
            "Hemolysis", 
            "Identification problem", 
            "Labeling", 
            "Contamination", 
            "Missing phlebotomist ID", 
            "Improper storage", 
            "Name misspelling"};

            validVersionDescriptions[HL7Version.v28] = 
            new string[]{"Expired", 
            "Quantity not sufficient", 
            "Broken container", 
            "Clotting", 
            "Missing collection date", 
            "Missing patient ID number", 
            "Missing patient name", 
            "Hemolysis", 
            "Identification problem", 
            "Labeling", 
            "Contamination", 
            "Missing phlebotomist ID", 
            "Improper storage", 
            "Name misspelling"};

            // The v281 list is the last of the six and matches the earlier versions entry for
            // entry, ending with "Name misspelling" for "RS".
            validVersionDescriptions[HL7Version.v281] = 
            new string[]{"Expired", 
            "Quantity not sufficient", 
            "Broken container", 
            "Clotting", 
            "Missing collection date", 
            "Missing patient ID number", 
            "Missing patient name", 
            "Hemolysis", 
            "Identification problem", 
            "Labeling", 
            "Contamination", 
            "Missing phlebotomist ID", 
            "Improper storage", 
            "Name misspelling"};

        }

        /// <summary>
        /// Produces a zero-length array from an empty list whatever name, owningObject or value
        /// are, so callers always receive a non-null result that holds no issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var issues = new List<ValidationIssue>();
            return issues.ToArray();
        }
    }
}
