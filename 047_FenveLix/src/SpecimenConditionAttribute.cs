/*
 * Holds, for each HL7 version from v25 through v281, the allowed specimen condition codes, their
 * display texts and the kind of table they belong to, all filled in by the constructor. The three
 * dictionaries share the same version keys. Within a version, the code array and the description
 * array line up by position, so "AUT" at index 0 pairs with "Autolyzed" at index 0. RunRule, the
 * override callers invoke for validation, builds and returns an empty issue array.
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
    ///Specimen Condition is an HL7 attribute configured to the following versions 25,25.1,26,27,28,28.1: User table.
    ///</Summary>
    public class SpecimenConditionAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version; each array must keep the same length and order as the
        /// matching entry in validVersionDescriptions, or the pairs shift.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Records whether each version's list is a User table or an HL7 table; in this class every
        /// version is set to User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();            
        /// <summary>
        /// Fills all three dictionaries with the same six version keys. Indexer assignment adds a
        /// key or replaces an existing one, so a version written twice keeps its last array instead
        /// of throwing.
        /// </summary>
        public  SpecimenConditionAttribute()
        {            
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;

            tableVersionTypes[HL7Version.v251] = HL7TableType.User;

            tableVersionTypes[HL7Version.v26] = HL7TableType.User;

            tableVersionTypes[HL7Version.v27] = HL7TableType.User;

            tableVersionTypes[HL7Version.v28] = HL7TableType.User;

            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            validVersionCodes[HL7Version.v25] = new string[]{"AUT", "CLOT", "CON", "COOL", "FROZ", "HEM", "LIVE", "ROOM", "SNR"};

            validVersionCodes[HL7Version.v251] = new string[]{"AUT", "CLOT", "CON", "COOL", "FROZ", "HEM", "LIVE", "ROOM", "SNR"};

            validVersionCodes[HL7Version.v26] = new string[]{"AUT", "CLOT", "CON", "COOL", "FROZ", "HEM", "LIVE", "ROOM", "SNR"};

            validVersionCodes[HL7Version.v27] = new string[]{"AUT", "CLOT", "CON", "COOL", "FROZ", "HEM", "LIVE", "ROOM", "SNR"};

            // From v28 on, "CFU" is appended as a tenth code, so these lists have 10 entries where
            // v25 through v27 have 9. It sits last to match "Centrifuged", the last entry of the
            // v28 description array.
            validVersionCodes[HL7Version.v28] = new string[]{"AUT", "CLOT", "CON", "COOL", "FROZ", "HEM", "LIVE", "ROOM", "SNR", "CFU"};

            validVersionCodes[HL7Version.v281] = new string[]{"AUT", "CLOT", "CON", "COOL", "FROZ", "HEM", "LIVE", "ROOM", "SNR", "CFU"};

            // Nine texts in code order; each version gets its own array literal, so editing this
            // one changes v25 only.
            validVersionDescriptions[HL7Version.v25] = 
            new string[]{"Autolyzed", 
            "Clotted", 
            "Contaminated", 
            "Cool", 
            "Frozen", 
            "Hemolyzed", 
            "Live", 
            "Room temperature", 
            "Sample not received"};

            validVersionDescriptions[HL7Version.v251] = 
            new string[]{"Autolyzed", 
            "Clotted", 
            "Contaminated", 
            "Cool", 
            "Frozen", 
            "Hemolyzed", 
            "Live", 
            "Room temperature", 
            "Sample not received"};

            validVersionDescriptions[HL7Version.v26] = 
            new string[]{"Autolyzed", 
            "Clotted", 
            "Contaminated", 
            "Cool", 
            "Frozen", 
            "Hemolyzed", 
            "Live", 
            "Room temperature", 
            "Sample not received"};

            validVersionDescriptions[HL7Version.v27] = 
            new string[]{"Autolyzed", 
            "Clotted", 
            "Contaminated", 
            "Cool", 
            "Frozen", 
            "Hemolyzed", 
            "Live", 
            "Room temperature", 
            "Sample not received"};

            validVersionDescriptions[HL7Version.v28] = 
            new string[]{"Autolyzed", 
            "Clotted", 
            "Contaminated", 
            "Cool", 
            "Frozen", 
            "Hemolyzed", 
            "Live", 
            "Room temperature", 
            "Sample not received", 
            "Centrifuged"};

            validVersionDescriptions[HL7Version.v281] = 
            new string[]{"Autolyzed", 
            "Clotted", 
            "Contaminated", 
            "Cool", 
            "Frozen", 
            "Hemolyzed", 
            "Live", 
            "Room temperature", 
            "Sample not received", 
            "Centrifuged"};

        }

        /// <summary>
        /// Returns a zero-length array built from a new empty list, never null, so callers can loop
        /// over the result without a check; none of the three parameters changes it.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var issues = new List<ValidationIssue>();
            return issues.ToArray();
        }
    }
}
