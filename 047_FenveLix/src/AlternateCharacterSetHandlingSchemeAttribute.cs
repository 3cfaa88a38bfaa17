/*
 * Holds, for HL7 versions v231 through v281, the allowed codes and matching descriptions for
 * alternate character set handling, plus the table type of each version. All three dictionaries
 * are filled by the constructor. None of them has a v23 entry, so an indexer read with
 * HL7Version.v23 would throw KeyNotFoundException while TryGetValue would return false. For each
 * version the code and description arrays line up by index. RunRule does not read the tables and
 * reports no issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// The HL7 version 2.3.1 user defined table 0211 - Alternate character sets control file version 2.3.1. and then referred to as HL7 Alternate character sets 0211 for later versions.
    /// The HL7 version 2.3.1 and HL7 version 2.4 have different codes. The HL7 version 2.5, 2.5.1, 2.6, 2.7, 2.8 and 2.8.1 share the same table for codes.
    /// </summary>
    public class AlternateCharacterSetHandlingSchemeAttribute : RuleAttribute
    {
        /// <summary>
        /// Per-version code lists. v231 has two entries; v24 onward have three because '2.3' is
        /// inserted at index 1, which moves '&lt;null&gt;' from index 1 to index 2.
        /// </summary>
        private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionCodes = new System.Collections.Generic.Dictionary<HL7Version, string[]>();

        /// <summary>
        /// Descriptions aligned by index with validVersionCodes. In v24, index 1 is both the '2.3'
        /// code and the text about the HL7 2.3 switching mode.
        /// </summary>
        private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionDescriptions = new System.Collections.Generic.Dictionary<HL7Version, string[]>();

        /// <summary>
        /// Each of the eight versions set below maps to HL7TableType.HL7.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
       
        /// <summary>
        /// Constructor.
        /// </summary>
        public AlternateCharacterSetHandlingSchemeAttribute() : base()
        {
            // Entries start at v231, so v23 is absent from all three dictionaries of this class.
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            
            // '<null>' is an ordinary seven-character string literal, not a C# null. Any string
            // comparison against it has to see exactly those characters.
            validVersionCodes[HL7Version.v231] = new[]{
                "ISO 2022-199",
                "<null>"
            };
            // From v24 on, the three codes are identical in every listed version; only the
            // description wording changes between versions.
            validVersionCodes[HL7Version.v24] = new[]{
                "ISO 2022-1994",
                "2.3",
                "<null>"
            };
            validVersionCodes[HL7Version.v25] = new[]{
                "ISO 2022-1994",
                "2.3",
                "<null>"
            };
            validVersionCodes[HL7Version.v251] = new[]{
                "ISO 2022-1994",
                "2.3",
                "<null>"
            };					
            validVersionCodes[HL7Version.v26] = new[]{
                "ISO 2022-1994",
                "2.3",
                "<null>"
            };
            validVersionCodes[HL7Version.v27] = new[]{
                "ISO 2022-1994",
                "2.3",
                "<null>"
            };
            validVersionCodes[HL7Version.v28] = new[]{						
                "ISO 2022-1994",
                "2.3",
                "<null>"
            };
            validVersionCodes[HL7Version.v281] = new[]{						
                "ISO 2022-1994",
                "2.3",
                "<null>"
            };

            // Two descriptions match the two v231 codes. The second one, for '<null>', states that
            // no character set switching takes place in the message.
            validVersionDescriptions[HL7Version.v231] = new[]{
                "This standard is titled \"Information Technology - Character Code Structure  and Extension Technique\". This standard specifies an escape sequence from basic one byte character set to specified other character set, and  vice versa.  The escape sequence expl",
                "This is the default, indicating that there is no character set switching occurring in this message."
            };
            // The v24 texts for the first two codes differ from those of v25 onward, while the
            // text for '<null>' is the same in every version.
            validVersionDescriptions[HL7Version.v24] = new[]{
                "This standard is titled \"Information Technology - Character Code Structure and Extension Technique\". This standard specifies an escape sequence from basic one byte character set to specified other character set, and vice versa.  The escape sequence explic",
                "The character set switching mode specified in HL7 2.3, sections 2.8.28.6.1, and 2.9.2.  Note that the escape sequences used in this mode do not use the ASCII \"esc\" character. They are \"HL7 escape sequences\" as defined in HL7 2.3, sec.  2.9 as defined in I",
                "This is the default, indicating that there is no character set switching occurring in this message."
            };
            validVersionDescriptions[HL7Version.v25] = new[]{
                "This standard is titled \"Information Technology - Character Code Structure and Extension Technique\". .",
                "The character set switching mode specified in HL7 2.5, section 2.7.2, \"Escape sequences supporting multiple character sets\" and section 2.A.46, \"XPN - extended person name\".",
                "This is the default, indicating that there is no character set switching occurring in this message."
            };
            validVersionDescriptions[HL7Version.v251] = new[]{
                "This standard is titled \"Information Technology - Character Code Structure and Extension Technique\". .",
                "The character set switching mode specified in HL7 2.5, section 2.7.2, \u00E2\u0080\u009CEscape sequences supporting multiple character sets\u00E2\u0080\u009D and section 2.A.46, \"XPN - extended person name\".",
                "This is the default, indicating that there is no character set switching occurring in this message."
            };
            validVersionDescriptions[HL7Version.v26] = new[]{
                "This standard is titled \"Information Technology - Character Code Structure and Extension Technique\". .",
                "The character set switching mode specified in HL7 2.5, section 2.7.2, \"Escape sequences supporting multiple character sets\" and section 2.A.46, \"XPN - extended person name\".",
                "This is the default, indicating that there is no character set switching occurring in this message."
            };
            // From v27 on, the second description drops the quoted section title; v28 and v281
            // repeat the v27 texts unchanged.
            validVersionDescriptions[HL7Version.v27] = new[]{
                "This standard is titled \"Information Technology - Character Code Structure and Extension Technique\". .",
                "The character set switching mode specified in HL7 2.5, section 2.7.2 and section 2.A.46, \"XPN - extended person name\".",
                "This is the default, indicating that there is no character set switching occurring in this message."
            };
            validVersionDescriptions[HL7Version.v28] = new[]{						
                "This standard is titled \"Information Technology - Character Code Structure and Extension Technique\". .",
                "The character set switching mode specified in HL7 2.5, section 2.7.2 and section 2.A.46, \"XPN - extended person name\".",
                "This is the default, indicating that there is no character set switching occurring in this message."
            };
            validVersionDescriptions[HL7Version.v281] = new[]{						
                "This standard is titled \"Information Technology - Character Code Structure and Extension Technique\". .",
                "The character set switching mode specified in HL7 2.5, section 2.7.2 and section 2.A.46, \"XPN - extended person name\".",
                "This is the default, indicating that there is no character set switching occurring in this message."
            };
	
        }

        /// <summary>
        /// This method is obsolete.
        /// </summary>
        /// <param name="name">planned.</param>
        /// <param name="owningObject">planned.</param>
        /// <param name="value">planned.</param>
        /// <returns>planned.</returns>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new empty array for any input, so the caller sees no issues and never a
            // null.
            return new ValidationIssue[]{};
        }
    }

    


}
