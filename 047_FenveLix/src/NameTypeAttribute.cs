/*
 * Keeps the permitted name-type codes and their descriptions for nine HL7Version values, v23 to
 * v281, and marks each version's table as HL7-defined. The code lists grow and reorder from one
 * version to the next. The same letter can also mean something different in another version, so a
 * lookup must first choose the version's array and then match by position. The constructor fills
 * the three dictionaries, and RunRule returns an empty ValidationIssue array for every input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class NameTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Array lengths are 6 for v23, 10 for v231, 13 for v24 to v251, 14 for v26, 21 for v27 and
        /// 22 for v28 and v281. Each one is matched by a description array of equal length.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Matches validVersionCodes by index. To resolve a code, find its position in that
        /// version's code array and read the same position here.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public NameTypeAttribute()
        {
            // Unlike the name-assembly-order table, this table also covers v23 and v231.
            tableVersionTypes.Add( HL7Version.v23, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v231, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v24, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v25, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v251, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v26, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v27, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v28, HL7TableType.HL7 );
            tableVersionTypes.Add( HL7Version.v281, HL7TableType.HL7 );
            // In v23, "C" is at index 1 and pairs with "Adopted Name", and "O" at index 5 pairs
            // with "Other".
            validVersionCodes.Add( HL7Version.v23, new string[] { "A", "C", "D", "L", "M", "O" } );
            // v231 is not sorted. "C" moves to index 4, which still pairs with "Adopted Name" at
            // index 4 of the v231 descriptions, and "B" at index 5 pairs with "Name at Birth".
            validVersionCodes.Add( HL7Version.v231, new string[] { "A", "L", "D", "M", "C", "B", "P", "S", "T", "U" } );
            // v24 to v251 list the codes alphabetically. "B" now sits at index 1 with "Name at
            // Birth", and "N" at index 7 pairs with the nickname description.
            validVersionCodes.Add( HL7Version.v24, new string[] { "A", "B", "C", "D", "I", "L", "M", "N", "P", "R", "S", "T", "U" } );
            validVersionCodes.Add( HL7Version.v25, new string[] { "A", "B", "C", "D", "I", "L", "M", "N", "P", "R", "S", "T", "U" } );
            validVersionCodes.Add( HL7Version.v251, new string[] { "A", "B", "C", "D", "I", "L", "M", "N", "P", "R", "S", "T", "U" } );
            // v26 inserts "K" at index 5, matched by "Artist Name" at index 5, which shifts every
            // later pair one place compared with v251.
            validVersionCodes.Add( HL7Version.v26, new string[] { "A", "B", "C", "D", "I", "K", "L", "M", "N", "P", "R", "S", "T", "U" } );
            // v27 adds multi-letter codes in an unsorted order. "D" at index 0 means "Customary
            // Name" here but "Display Name" in v24. "K" at index 7 means "Business name" rather
            // than v26's "Artist Name".
            validVersionCodes.Add( HL7Version.v27, new string[] { "D", "L", "TEMP", "NB", "A", "S", "T", "K", "I", "N", "REL", "R", "B", "M", "C", "MSK", "NAV", "P", "U", "BAD", "NOUSE" } );
            // v28 and v281 share the same 22 codes in alphabetical order. For example, index 5 is
            // "F" with "Fathers Name", a code that does not appear in v27.
            validVersionCodes.Add( HL7Version.v28, new string[] { "A", "B", "BAD", "C", "D", "F", "I", "K", "L", "M", "MSK", "N", "NAV", "NB", "NOUSE", "P", "R", "REL", "S", "T", "TEMP", "U" } );
            validVersionCodes.Add( HL7Version.v281, new string[] { "A", "B", "BAD", "C", "D", "F", "I", "K", "L", "M", "MSK", "N", "NAV", "NB", "NOUSE", "P", "R", "REL", "S", "T", "TEMP", "U" } );
            validVersionDescriptions.Add( HL7Version.v23, new string[] { "Alias Name", "Adopted Name", "Display Name", "Legal Name", "Maiden Name", "Other" } );
            validVersionDescriptions.Add( HL7Version.v231, new string[] { "Alias Name", "Legal Name", "Display Name", "Maiden Name", "Adopted Name", "Name at Birth", "Name of Partner/Spouse", "Coded Pseudo-Name to ensure anonymity", "Tribal/Community Name", "Unspecified" } );
            validVersionDescriptions.Add( HL7Version.v24, new string[] { "Alias Name", "Name at Birth", "Adopted Name", "Display Name", "Licensing Name", "Legal Name", "Maiden Name", "Nickname /\"Call me\" Name/Street Name", "Name of Partner/Spouse (retained for backward compatibility only)", "Registered Name (animals only)", "Coded Pseudo-Name to ensure anonymity", "Indigenous/Tribal/Community Name", "Unspecified" } );
            validVersionDescriptions.Add( HL7Version.v25, new string[] { "Alias Name", "Name at Birth", "Adopted Name", "Display Name", "Licensing Name", "Legal Name", "Maiden Name", "Nickname /\"Call me\" Name/Street Name", "Name of Partner/Spouse (retained for backward compatibility only)", "Registered Name (animals only)", "Coded Pseudo-Name to ensure anonymity", "Indigenous/Tribal/Community Name", "Unspecified" } );
            validVersionDescriptions.Add( HL7Version.v251, new string[] { "Alias Name", "Name at Birth", "Adopted Name", "Display Name", "Licensing Name", "Legal Name", "Maiden Name", "Nickname /\"Call me\" Name/Street Name", "Name of Partner/Spouse (retained for backward compatibility only)", "Registered Name (animals only)", "Coded Pseudo-Name to ensure anonymity", "Indigenous/Tribal/Community Name", "Unspecified" } );
            validVersionDescriptions.Add( HL7Version.v26, new string[] { "Alias Name", "Name at Birth", "Adopted Name", "Display Name", "Licensing Name", "Artist Name", "Legal Name", "Maiden Name", "Nickname /\"Call me\" Name/Street Name", "Name of Partner/Spouse (retained for backward compatibility only)", "Registered Name (animals only)", "Coded Pseudo-Name to ensure anonymity", "Indigenous/Tribal/Community Name", "Unspecified" } );
            // The v27 descriptions follow the same unsorted order as the v27 codes, so reordering
            // one array without the other breaks every pairing.
            validVersionDescriptions.Add( HL7Version.v27, new string[] { "Customary Name", "Official Registry Name", "Temporary Name", "Newborn Name", "Assigned", "Pseudonym", "Indigenous/Tribal", "Business name", "Licensing Name", "Nickname", "Religious", "Registered Name", "Birth name", "Maiden Name", "Adopted Name", "Masked", "Temporarily Unavailable", "Name of Partner/Spouse", "Unknown", "Bad Name", "No Longer To Be Used" } );
            validVersionDescriptions.Add( HL7Version.v28, new string[] { "Assigned", "Birth name", "Bad Name", "Adopted Name", "Customary Name", "Fathers Name", "Licensing Name", "Business name", "Official Registry Name", "Maiden Name", "Masked", "Nickname", "Temporarily Unavailable", "Newborn Name", "No Longer To Be Used", "Name of Partner/Spouse", "Registered Name", "Religious", "Pseudonym", "Indigenous/Tribal", "Temporary Name", "Unknown" } );
            validVersionDescriptions.Add( HL7Version.v281, new string[] { "Assigned", "Birth name", "Bad Name", "Adopted Name", "Customary Name", "Fathers Name", "Licensing Name", "Business name", "Official Registry Name", "Maiden Name", "Masked", "Nickname", "Temporarily Unavailable", "Newborn Name", "No Longer To Be Used", "Name of Partner/Spouse", "Registered Name", "Religious", "Pseudonym", "Indigenous/Tribal", "Temporary Name", "Unknown" } );
        }

        /// <summary>
        /// Builds and returns a new zero-length array regardless of name, owningObject or value.
        /// </summary>
        public override ValidationIssue[] RunRule( string name, object owningObject, object value )
        {
            return new ValidationIssue[] { };
        }
    }
}
