/*
 * Stores a single-entry code list and description list for a namespace-ID field under nine
 * HL7Version values, v23 to v281, and marks each version's table as user-defined. The constructor
 * fills three dictionaries with the same keys. RunRule returns an empty ValidationIssue array for
 * any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class NamespaceIDAttribute : RuleAttribute
    {
        /// <summary>
        /// Each version maps to a one-element array; index 0 pairs with index 0 of
        /// validVersionDescriptions.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Matches validVersionCodes by index, one element per version.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public NamespaceIDAttribute()
        {
            // Every version is HL7TableType.User. Unlike the name-context table, this one also
            // includes v23 and v231.
            tableVersionTypes.Add( HL7Version.v23, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v231, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v24, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v25, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v251, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v26, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v27, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v28, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v281, HL7TableType.User );
            validVersionCodes.Add( HL7Version.v23, new string[] { "" } );
            validVersionCodes.Add( HL7Version.v231, new string[] { "" } );
            validVersionCodes.Add( HL7Version.v24, new string[] { "" } );
            validVersionCodes.Add( HL7Version.v25, new string[] { "" } );
            // v251 and v26 store "..." (three characters), but v27 stores "…" (one character). An
            // exact string comparison sees these as distinct values.
            validVersionCodes.Add( HL7Version.v251, new string[] { "..." } );
            validVersionCodes.Add( HL7Version.v26, new string[] { "..." } );
            validVersionCodes.Add( HL7Version.v27, new string[] { "…" } );
            validVersionCodes.Add( HL7Version.v28, new string[] { "" } );
            validVersionCodes.Add( HL7Version.v281, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v23, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v231, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v24, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v25, new string[] { "" } );
            // Only v251, v26 and v27 carry the description "No suggested values defined"; the
            // other six versions pair their code with an empty description.
            validVersionDescriptions.Add( HL7Version.v251, new string[] { "No suggested values defined" } );
            validVersionDescriptions.Add( HL7Version.v26, new string[] { "No suggested values defined" } );
            validVersionDescriptions.Add( HL7Version.v27, new string[] { "No suggested values defined" } );
            validVersionDescriptions.Add( HL7Version.v28, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v281, new string[] { "" } );
        }

        /// <summary>
        /// Returns a new empty array for any arguments, so no issue comes back.
        /// </summary>
        public override ValidationIssue[] RunRule( string name, object owningObject, object value )
        {
            return new ValidationIssue[] { };
        }
    }
}
