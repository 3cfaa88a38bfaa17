/*
 * Stores the allowed codes P, C and N, with their descriptions, for nine HL7 versions from v23 to
 * v281, including v231. Every version is marked as an HL7 table. Within each version, the code
 * array and the description array are parallel, so a code's meaning is found at its own index. The
 * constructor is the only place the dictionaries are filled. RunRule returns an empty array
 * without consulting them.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix { 
    public class DerivedSpecimenAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DerivedSpecimenAttribute()
        {
            // Every key from v23 to v281, v231 included, is marked HL7. This map has nine keys,
            // one more than some other attributes in this namespace that leave out v231.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            // v23 lists the codes in a different order from later versions. The pairing still
            // holds because its descriptions follow the same order.
            validVersionCodes[HL7Version.v23] = new string[] {"C", "N", "P"};
            validVersionCodes[HL7Version.v231] = new string[] {"P", "C", "N"};
            validVersionCodes[HL7Version.v24] = new string[] {"P", "C", "N"};
            validVersionCodes[HL7Version.v25] = new string[] {"P", "C", "N"};
            validVersionCodes[HL7Version.v251] = new string[] {"P", "C", "N"};
            validVersionCodes[HL7Version.v26] = new string[] {"P", "C", "N"};
            validVersionCodes[HL7Version.v27] = new string[] {"P", "C", "N"};
            validVersionCodes[HL7Version.v28] = new string[] {"P", "C", "N"};
            validVersionCodes[HL7Version.v281] = new string[] {"P", "C", "N"};
            // Worked pairing for v23: index 0 is "C" and "Child Observation", index 1 is "N" and
            // "Not Applicable", and index 2 is "P" and "Parent Observation". In v231 the same code
            // "P" sits at index 0, so code positions must not be compared across versions.
            validVersionDescriptions[HL7Version.v23] = new string[] {"Child Observation", "Not Applicable", "Parent Observation"};
            validVersionDescriptions[HL7Version.v231] = new string[] {"Parent Observation", "Child Observation", "Not Applicable"};
            validVersionDescriptions[HL7Version.v24] = new string[] {"Parent Observation", "Child Observation", "Not Applicable"};
            validVersionDescriptions[HL7Version.v25] = new string[] {"Parent Observation", "Child Observation", "Not Applicable"};
            validVersionDescriptions[HL7Version.v251] = new string[] {"Parent Observation", "Child Observation", "Not Applicable"};
            validVersionDescriptions[HL7Version.v26] = new string[] {"Parent Observation", "Child Observation", "Not Applicable"};
            validVersionDescriptions[HL7Version.v27] = new string[] {"Parent Observation", "Child Observation", "Not Applicable"};
            validVersionDescriptions[HL7Version.v28] = new string[] {"Parent Observation", "Child Observation", "Not Applicable"};
            validVersionDescriptions[HL7Version.v281] = new string[] {"Parent Observation", "Child Observation", "Not Applicable"};
        }
        /// <summary>
        /// Returns a new empty array for every argument set, so this attribute never reports a
        /// problem.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
