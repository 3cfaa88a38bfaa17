/*
 * Maps each HL7Version from v23 to v281 to the same three challenge codes, "CFST", "EXCZ" and
 * "FFST", with one description per code, and marks every version's table as HL7-defined. The code
 * arrays match in all nine versions. The descriptions match too, except for one spacing difference
 * in v231. The constructor fills the three dictionaries, and RunRule returns an empty
 * ValidationIssue array for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class NatureofChallengeAttribute : RuleAttribute
    {
        /// <summary>
        /// Three codes per version, matched by index to validVersionDescriptions. Index 0 is
        /// "CFST", index 1 "EXCZ" and index 2 "FFST".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions in code order. "EXCZ" at index 1 pairs with the exercise description, and
        /// "FFST" at index 2 with the no-fluid-intake description.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public NatureofChallengeAttribute()
        {
            // All nine versions map to HL7TableType.HL7.
            tableVersionTypes.Add( HL7Version.v23, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v231, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v24, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v25, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v251, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v26, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v27, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v28, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v281, HL7TableType.HL7 );
            // Each version gets its own array containing the same three codes, so changing one
            // version's array leaves the others as they are.
            validVersionCodes.Add( HL7Version.v23, new string[] { "CFST", "EXCZ", "FFST" } );
            validVersionCodes.Add( HL7Version.v231, new string[] { "CFST", "EXCZ", "FFST" } );
            validVersionCodes.Add( HL7Version.v24, new string[] { "CFST", "EXCZ", "FFST" } );
            validVersionCodes.Add( HL7Version.v25, new string[] { "CFST", "EXCZ", "FFST" } );
            validVersionCodes.Add( HL7Version.v251, new string[] { "CFST", "EXCZ", "FFST" } );
            validVersionCodes.Add( HL7Version.v26, new string[] { "CFST", "EXCZ", "FFST" } );
            validVersionCodes.Add( HL7Version.v27, new string[] { "CFST", "EXCZ", "FFST" } );
            validVersionCodes.Add( HL7Version.v28, new string[] { "CFST", "EXCZ", "FFST" } );
            validVersionCodes.Add( HL7Version.v281, new string[] { "CFST", "EXCZ", "FFST" } );
            // The first description includes the example "1H POST CFST", which shows the code used
            // after a time component.
            validVersionDescriptions.Add( HL7Version.v23, new string[] { "Fasting (no calorie intake) for the period specified in the time component of the term, e.g., 1H POST CFST", "Exercise undertaken as challenge (can be quantified)", "No fluid intake for the period specified in the time component of the term" } );
            // The v231 example text has two spaces before "CFST", so an exact comparison of this
            // description with the same description in other versions returns false.
            validVersionDescriptions.Add( HL7Version.v231, new string[] { "Fasting (no calorie intake) for the period specified in the time component of the term, e.g., 1H POST  CFST", "Exercise undertaken as challenge (can be quantified)", "No fluid intake for the period specified in the time component of the term" } );
            // From v24 on, the descriptions are again identical to v23's, single space included.
            validVersionDescriptions.Add( HL7Version.v24, new string[] { "Fasting (no calorie intake) for the period specified in the time component of the term, e.g., 1H POST CFST", "Exercise undertaken as challenge (can be quantified)", "No fluid intake for the period specified in the time component of the term" } );
            validVersionDescriptions.Add( HL7Version.v25, new string[] { "Fasting (no calorie intake) for the period specified in the time component of the term, e.g., 1H POST CFST", "Exercise undertaken as challenge (can be quantified)", "No fluid intake for the period specified in the time component of the term" } );
            validVersionDescriptions.Add( HL7Version.v251, new string[] { "Fasting (no calorie intake) for the period specified in the time component of the term, e.g., 1H POST CFST", "Exercise undertaken as challenge (can be quantified)", "No fluid intake for the period specified in the time component of the term" } );
            validVersionDescriptions.Add( HL7Version.v26, new string[] { "Fasting (no calorie intake) for the period specified in the time component of the term, e.g., 1H POST CFST", "Exercise undertaken as challenge (can be quantified)", "No fluid intake for the period specified in the time component of the term" } );
            validVersionDescriptions.Add( HL7Version.v27, new string[] { "Fasting (no calorie intake) for the period specified in the time component of the term, e.g., 1H POST CFST", "Exercise undertaken as challenge (can be quantified)", "No fluid intake for the period specified in the time component of the term" } );
            validVersionDescriptions.Add( HL7Version.v28, new string[] { "Fasting (no calorie intake) for the period specified in the time component of the term, e.g., 1H POST CFST", "Exercise undertaken as challenge (can be quantified)", "No fluid intake for the period specified in the time component of the term" } );
            validVersionDescriptions.Add( HL7Version.v281, new string[] { "Fasting (no calorie intake) for the period specified in the time component of the term, e.g., 1H POST CFST", "Exercise undertaken as challenge (can be quantified)", "No fluid intake for the period specified in the time component of the term" } );
        }

        /// <summary>
        /// Builds and returns a zero-length array without looking at name, owningObject or value,
        /// so no issue is reported.
        /// </summary>
        public override ValidationIssue[] RunRule( string name, object owningObject, object value )
        {
            return new ValidationIssue[] { };
        }
    }
}
