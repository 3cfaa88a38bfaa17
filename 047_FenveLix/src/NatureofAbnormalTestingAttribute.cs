/*
 * Keeps the codes for the population a reference range is based on, under nine HL7Version values
 * from v23 to v281, together with their descriptions. Every version's table is marked HL7-defined.
 * The code list is four entries up to v24 and seven from v25 on, and the first four entries keep
 * the same order and meaning throughout. The constructor fills the three dictionaries, and RunRule
 * returns an empty ValidationIssue array whatever it receives.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class NatureofAbnormalTestingAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version, matched to validVersionDescriptions by index. Because the first four
        /// positions never change, "A", "N", "R" and "S" mean the same in every version.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions in the same order as the codes. For example, "R" at index 2 pairs with "A
        /// race-based population" in every version.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public NatureofAbnormalTestingAttribute()
        {
            // Every version maps to HL7TableType.HL7.
            tableVersionTypes.Add( HL7Version.v23, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v231, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v24, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v25, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v251, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v26, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v27, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v28, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v281, HL7TableType.HL7 );
            // v23, v231 and v24 accept only A, N, R and S. A code such as "SP" is absent from
            // these arrays and has no description in these versions.
            validVersionCodes.Add( HL7Version.v23, new string[] { "A", "N", "R", "S" } );
            validVersionCodes.Add( HL7Version.v231, new string[] { "A", "N", "R", "S" } );
            validVersionCodes.Add( HL7Version.v24, new string[] { "A", "N", "R", "S" } );
            // From v25 on, three codes are appended after the original four: "SP" at index 4 with
            // "Species", "B" at index 5 with "Breed" and "ST" at index 6 with "Strain". The lists
            // are compared exactly, so "S" (sex-based) and "SP" (species) are distinct codes.
            validVersionCodes.Add( HL7Version.v25, new string[] { "A", "N", "R", "S", "SP", "B", "ST" } );
            validVersionCodes.Add( HL7Version.v251, new string[] { "A", "N", "R", "S", "SP", "B", "ST" } );
            validVersionCodes.Add( HL7Version.v26, new string[] { "A", "N", "R", "S", "SP", "B", "ST" } );
            validVersionCodes.Add( HL7Version.v27, new string[] { "A", "N", "R", "S", "SP", "B", "ST" } );
            validVersionCodes.Add( HL7Version.v28, new string[] { "A", "N", "R", "S", "SP", "B", "ST" } );
            validVersionCodes.Add( HL7Version.v281, new string[] { "A", "N", "R", "S", "SP", "B", "ST" } );
            validVersionDescriptions.Add( HL7Version.v23, new string[] { "An age-based population", "None - generic normal range", "A race-based population", "A sex-based population" } );
            validVersionDescriptions.Add( HL7Version.v231, new string[] { "An age-based population", "None - generic normal range", "A race-based population", "A sex-based population" } );
            validVersionDescriptions.Add( HL7Version.v24, new string[] { "An age-based population", "None - generic normal range", "A race-based population", "A sex-based population" } );
            // These seven-element arrays must stay aligned with the seven-element code arrays for
            // v25 to v281. Appending to one without the other would pair "ST" with a missing or
            // wrong description.
            validVersionDescriptions.Add( HL7Version.v25, new string[] { "An age-based population", "None - generic normal range", "A race-based population", "A sex-based population", "Species", "Breed", "Strain" } );
            validVersionDescriptions.Add( HL7Version.v251, new string[] { "An age-based population", "None - generic normal range", "A race-based population", "A sex-based population", "Species", "Breed", "Strain" } );
            validVersionDescriptions.Add( HL7Version.v26, new string[] { "An age-based population", "None - generic normal range", "A race-based population", "A sex-based population", "Species", "Breed", "Strain" } );
            validVersionDescriptions.Add( HL7Version.v27, new string[] { "An age-based population", "None - generic normal range", "A race-based population", "A sex-based population", "Species", "Breed", "Strain" } );
            validVersionDescriptions.Add( HL7Version.v28, new string[] { "An age-based population", "None - generic normal range", "A race-based population", "A sex-based population", "Species", "Breed", "Strain" } );
            validVersionDescriptions.Add( HL7Version.v281, new string[] { "An age-based population", "None - generic normal range", "A race-based population", "A sex-based population", "Species", "Breed", "Strain" } );
        }

        /// <summary>
        /// Returns a new empty array for every name, owningObject and value.
        /// </summary>
        public override ValidationIssue[] RunRule( string name, object owningObject, object value )
        {
            return new ValidationIssue[] { };
        }
    }
}
