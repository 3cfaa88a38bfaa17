/*
 * Holds a one-entry code list and description list for a nationality field and marks every covered
 * version's table as user-defined. The covered versions are v23 and v24 through v281, eight keys
 * in all. The constructor fills the three dictionaries, and RunRule hands back an empty
 * ValidationIssue array for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class NationalityAttribute : RuleAttribute
    {
        /// <summary>
        /// One-element array per version, paired by index 0 with validVersionDescriptions.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public NationalityAttribute()
        {
            // v231 is not added here, unlike in the namespace-ID and name-type tables. A v231
            // lookup therefore finds no key in any of the three dictionaries.
            tableVersionTypes.Add( HL7Version.v23, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v24, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v25, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v251, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v26, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v27, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v28, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v281, HL7TableType.User );
            validVersionCodes.Add( HL7Version.v23, new string[] { "" } );
            validVersionCodes.Add( HL7Version.v24, new string[] { "" } );
            validVersionCodes.Add( HL7Version.v25, new string[] { "" } );
            // v251 and v26 use "..." and v27 uses the single character "…". These strings differ
            // under exact comparison.
            validVersionCodes.Add( HL7Version.v251, new string[] { "..." } );
            validVersionCodes.Add( HL7Version.v26, new string[] { "..." } );
            validVersionCodes.Add( HL7Version.v27, new string[] { "…" } );
            validVersionCodes.Add( HL7Version.v28, new string[] { "" } );
            validVersionCodes.Add( HL7Version.v281, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v23, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v24, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v25, new string[] { "" } );
            // v251 to v27 pair their code with "No suggested values defined", while v23 to v25 and
            // v28 to v281 use an empty description.
            validVersionDescriptions.Add( HL7Version.v251, new string[] { "No suggested values defined" } );
            validVersionDescriptions.Add( HL7Version.v26, new string[] { "No suggested values defined" } );
            validVersionDescriptions.Add( HL7Version.v27, new string[] { "No suggested values defined" } );
            validVersionDescriptions.Add( HL7Version.v28, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v281, new string[] { "" } );
        }

        /// <summary>
        /// Ignores its arguments and returns a fresh zero-length array.
        /// </summary>
        public override ValidationIssue[] RunRule( string name, object owningObject, object value )
        {
            return new ValidationIssue[] { };
        }
    }
}
