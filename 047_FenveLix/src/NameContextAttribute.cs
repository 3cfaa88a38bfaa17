/*
 * Records a one-entry code list and a one-entry description list for a name-context field under
 * each HL7Version from v24 to v281. It also marks every version's table as user-defined. The
 * constructor builds all three dictionaries with matching keys, and RunRule returns an empty
 * ValidationIssue array whatever it is given.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class NameContextAttribute : RuleAttribute
    {
        /// <summary>
        /// Each version maps to a single-element array whose index 0 pairs with index 0 of
        /// validVersionDescriptions.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public NameContextAttribute()
        {
            // Every version is HL7TableType.User here, unlike the HL7 kind used by the
            // name-assembly-order table.
            tableVersionTypes.Add( HL7Version.v24, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v25, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v251, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v26, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v27, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v28, HL7TableType.User );
            tableVersionTypes.Add( HL7Version.v281, HL7TableType.User );
            validVersionCodes.Add( HL7Version.v24, new string[] { "" } );
            validVersionCodes.Add( HL7Version.v25, new string[] { "" } );
            // v251 and v26 hold the three-character string "...", while v27 holds the single
            // character "…". An ordinal string comparison therefore treats them as different
            // codes.
            validVersionCodes.Add( HL7Version.v251, new string[] { "..." } );
            validVersionCodes.Add( HL7Version.v26, new string[] { "..." } );
            validVersionCodes.Add( HL7Version.v27, new string[] { "…" } );
            validVersionCodes.Add( HL7Version.v28, new string[] { "" } );
            validVersionCodes.Add( HL7Version.v281, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v24, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v25, new string[] { "" } );
            // From v251 through v27 the code is paired with the description "No suggested values
            // defined"; the other four versions pair it with an empty description.
            validVersionDescriptions.Add( HL7Version.v251, new string[] { "No suggested values defined" } );
            validVersionDescriptions.Add( HL7Version.v26, new string[] { "No suggested values defined" } );
            validVersionDescriptions.Add( HL7Version.v27, new string[] { "No suggested values defined" } );
            validVersionDescriptions.Add( HL7Version.v28, new string[] { "" } );
            validVersionDescriptions.Add( HL7Version.v281, new string[] { "" } );
        }

        /// <summary>
        /// Returns a fresh empty array for any arguments, so no issue is ever reported.
        /// </summary>
        public override ValidationIssue[] RunRule( string name, object owningObject, object value )
        {
            return new ValidationIssue[] { };
        }
    }
}
