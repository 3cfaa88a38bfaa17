/*
 * Holds lookup tables for a name-assembly-order field under HL7 versions v24 through v281: the
 * permitted codes, their descriptions, and whether each version's table is HL7-defined or
 * user-defined. The constructor fills three dictionaries that share the same seven HL7Version
 * keys. RunRule, the RuleAttribute override, returns an empty ValidationIssue array for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class NameAssemblyOrderAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version. Index i here pairs with index i of validVersionDescriptions, so the
        /// two arrays for one version must keep the same length and order.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions that match validVersionCodes by index. For v24, index 0 is "G" with "Prefix
        /// Given Middle Family Suffix", and index 1 is "F" with "Prefix Family Middle Given
        /// Suffix".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table kind per version; every version listed here maps to HL7TableType.HL7.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public NameAssemblyOrderAttribute()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each version may
            // appear only once per dictionary. A version left out, such as v23, has no entry in
            // any of the three.
            tableVersionTypes.Add( HL7Version.v24, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v25, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v251, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v26, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v27, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v28, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v281, HL7TableType.HL7 );
            // All seven versions accept the same two codes, and each entry gets its own array
            // instance.
            validVersionCodes.Add( HL7Version.v24, new string[] { "G", "F" } );
            validVersionCodes.Add( HL7Version.v25, new string[] { "G", "F" } );
            validVersionCodes.Add( HL7Version.v251, new string[] { "G", "F" } );
            validVersionCodes.Add( HL7Version.v26, new string[] { "G", "F" } );
            validVersionCodes.Add( HL7Version.v27, new string[] { "G", "F" } );
            validVersionCodes.Add( HL7Version.v28, new string[] { "G", "F" } );
            validVersionCodes.Add( HL7Version.v281, new string[] { "G", "F" } );
            validVersionDescriptions.Add( HL7Version.v24, new string[] { "Prefix Given Middle Family Suffix", "Prefix Family Middle Given Suffix" } );
            validVersionDescriptions.Add( HL7Version.v25, new string[] { "Prefix Given Middle Family Suffix", "Prefix Family Middle Given Suffix" } );
            validVersionDescriptions.Add( HL7Version.v251, new string[] { "Prefix Given Middle Family Suffix", "Prefix Family Middle Given Suffix" } );
            validVersionDescriptions.Add( HL7Version.v26, new string[] { "Prefix Given Middle Family Suffix", "Prefix Family Middle Given Suffix" } );
            validVersionDescriptions.Add( HL7Version.v27, new string[] { "Prefix Given Middle Family Suffix", "Prefix Family Middle Given Suffix" } );
            validVersionDescriptions.Add( HL7Version.v28, new string[] { "Prefix Given Middle Family Suffix", "Prefix Family Middle Given Suffix" } );
            validVersionDescriptions.Add( HL7Version.v281, new string[] { "Prefix Given Middle Family Suffix", "Prefix Family Middle Given Suffix" } );
        }

        /// <summary>
        /// Ignores name, owningObject and value and builds a new zero-length array, so callers
        /// receive no issues from this rule.
        /// </summary>
        public override ValidationIssue[] RunRule( string name, object owningObject, object value )
        {
            return new ValidationIssue[] { };
        }
    }
}
