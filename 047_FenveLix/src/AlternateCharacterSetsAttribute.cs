/*
 * Builds per-version tables of alternate character set codes, their descriptions and the HL7 table
 * type for HL7 versions v23 through v281. They are stored in three dictionaries that the
 * constructor fills each time an instance is created. The code list changes across versions: 13
 * codes in v23, 14 in v231 and v24, 21 in v25 and v251, 22 in v26, 23 in v27, and 21 again in v28
 * and v281. For every version the description array has the same length as the code array, and
 * each index pairs a code with its text. RunRule returns an empty issue array without consulting
 * the tables.
 */
using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// The HL7 Version 2.3.1 User Defined Table 0ală¼‹- Alternate Character Sets table. and then referred to as HL7 Version 2.3 Table 0211 - Alternate character sets for later versions.
    /// The HL7 Version 2.3 and 2.3.1 version have different codes.
    /// </summary>
    public class AlternateCharacterSetsAttribute : RuleAttribute
    {
        /// <summary>
        /// Code lists per version. A code's position changes between versions: ASCII is at index 9
        /// in v23 but at index 0 from v231 on. An index is meaningful only together with the arrays
        /// of the same version.
        /// </summary>
        private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionCodes = new System.Collections.Generic.Dictionary<HL7Version, string[]>();

        /// <summary>
        /// One description per code, at the same index as its code. Entries written over two source
        /// lines and joined with + remain single elements, so the counts of codes and descriptions
        /// stay equal.
        /// </summary>
        private System.Collections.Generic.Dictionary<HL7Version, string[]> validVersionDescriptions = new System.Collections.Generic.Dictionary<HL7Version, string[]>();

        /// <summary>
        /// All nine versions, v23 through v281, map to HL7TableType.HL7.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public AlternateCharacterSetsAttribute() : base()
        {
            // Each of the nine versions is assigned here and again in both array dictionaries
            // below, so a version present in one dictionary is present in all three.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            
            // v23 lists the nine 8859 sets first, puts ASCII tenth at index 9, then JAS2020, JIS X
            // 0202 and UNICODE, for 13 entries.
            validVersionCodes[HL7Version.v23] = new[]{
                "8859/1",
                "8859/2",
                "8859/3",
                "8859/4",
                "8859/5",
                "8859/6",
                "8859/7",
                "8859/8",
                "8859/9",
                "ASCII",
                "JAS2020",
                "JIS X 0202",
                "UNICODE"
            };
            // v231 moves ASCII to index 0 and replaces JAS2020 and JIS X 0202 with ISO IR14, ISO
            // IR87 and ISO IR159. UNICODE stays last, giving 1 + 9 + 3 + 1 = 14 codes.
            validVersionCodes[HL7Version.v231] = new[]{						
                "ASCII",
                "8859/1",
                "8859/2",
                "8859/3",
                "8859/4",
                "8859/5",
                "8859/6",
                "8859/7",
                "8859/8",
                "8859/9",
                "ISO IR14",
                "ISO IR87",
                "ISO IR159",
                "UNICODE"
            };
            // v24 carries the same 14 codes in the same order as v231.
            validVersionCodes[HL7Version.v24] = new[]{						
                "ASCII",
                "8859/1",
                "8859/2",
                "8859/3",
                "8859/4",
                "8859/5",
                "8859/6",
                "8859/7",
                "8859/8",
                "8859/9",
                "ISO IR14",
                "ISO IR87",
                "ISO IR159",
                "UNICODE"
            };
            // v25 inserts GB 18030-2000, KS X 1001, CNS 11643-1992 and BIG-5 after ISO IR159, and
            // adds three UTF forms after UNICODE, for 21 codes. The trailing comma after the last
            // entry is legal in a C# array initializer and adds no element.
            validVersionCodes[HL7Version.v25] = new[]{						
                "ASCII",
                "8859/1",
                "8859/2",
                "8859/3",
                "8859/4",
                "8859/5",
                "8859/6",
                "8859/7",
                "8859/8",
                "8859/9",
                "ISO IR14",
                "ISO IR87",
                "ISO IR159",
                "GB 18030-2000",
                "KS X 1001",
                "CNS 11643-1992",
                "BIG-5",
                "UNICODE",
                "UNICODE UTF-8",
                "UNICODE UTF-16",
                "UNICODE UTF-32",
            };
            // v251 is identical to v25: 21 codes in the same order, with the same harmless
            // trailing comma.
            validVersionCodes[HL7Version.v251] = new[]{						
                "ASCII",
                "8859/1",
                "8859/2",
                "8859/3",
                "8859/4",
                "8859/5",
                "8859/6",
                "8859/7",
                "8859/8",
                "8859/9",
                "ISO IR14",
                "ISO IR87",
                "ISO IR159",
                "GB 18030-2000",
                "KS X 1001",
                "CNS 11643-1992",
                "BIG-5",
                "UNICODE",
                "UNICODE UTF-8",
                "UNICODE UTF-16",
                "UNICODE UTF-32",
            };
            // v26 inserts 8859/15 at index 10, right after 8859/9, which shifts every later code
            // by one. ISO IR14 moves from index 10 to 11, UNICODE from 17 to 18, and the total
            // becomes 22.
            validVersionCodes[HL7Version.v26] = new[]{						
                "ASCII",
                "8859/1",
                "8859/2",
                "8859/3",
                "8859/4",
                "8859/5",
                "8859/6",
                "8859/7",
                "8859/8",
                "8859/9",
                "8859/15",
                "ISO IR14",
                "ISO IR87",
                "ISO IR159",
                "GB 18030-2000",
                "KS X 1001",
                "CNS 11643-1992",
                "BIG-5",
                "UNICODE",
                "UNICODE UTF-8",
                "UNICODE UTF-16",
                "UNICODE UTF-32",
            };
            // v27 adds ISO IR6 at index 11, ahead of ISO IR14, which moves on to index 12; the
            // total becomes 23 and UNICODE UTF-32 ends at index 22.
            validVersionCodes[HL7Version.v27] = new[]{						
                "ASCII",
                "8859/1",
                "8859/2",
                "8859/3",
                "8859/4",
                "8859/5",
                "8859/6",
                "8859/7",
                "8859/8",
                "8859/9",
                "8859/15",
                "ISO IR6",
                "ISO IR14",
                "ISO IR87",
                "ISO IR159",
                "GB 18030-2000",
                "KS X 1001",
                "CNS 11643-1992",
                "BIG-5",
                "UNICODE",
                "UNICODE UTF-8",
                "UNICODE UTF-16",
                "UNICODE UTF-32",
            };
            // v28 keeps the v27 order through UNICODE UTF-8 but has no UTF-16 or UTF-32 entries.
            // That leaves 21 codes, with the last index at 20.
            validVersionCodes[HL7Version.v28] = new[]{						
                "ASCII",
                "8859/1",
                "8859/2",
                "8859/3",
                "8859/4",
                "8859/5",
                "8859/6",
                "8859/7",
                "8859/8",
                "8859/9",
                "8859/15",
                "ISO IR6",
                "ISO IR14",
                "ISO IR87",
                "ISO IR159",
                "GB 18030-2000",
                "KS X 1001",
                "CNS 11643-1992",
                "BIG-5",
                "UNICODE",
                "UNICODE UTF-8"
            };
            // v281 repeats the v28 list exactly: 21 codes, ending with UNICODE UTF-8.
            validVersionCodes[HL7Version.v281] = new[]{						
                "ASCII",
                "8859/1",
                "8859/2",
                "8859/3",
                "8859/4",
                "8859/5",
                "8859/6",
                "8859/7",
                "8859/8",
                "8859/9",
                "8859/15",
                "ISO IR6",
                "ISO IR14",
                "ISO IR87",
                "ISO IR159",
                "GB 18030-2000",
                "KS X 1001",
                "CNS 11643-1992",
                "BIG-5",
                "UNICODE",
                "UNICODE UTF-8"
            };

            // v23 descriptions follow the v23 code order. Indices 0 to 8 describe 8859/1 to
            // 8859/9, index 9 is the ASCII text, and index 12 pairs with UNICODE.
            validVersionDescriptions[HL7Version.v23] = new[]{
                "The printable characters from the ISO 8859/1 Character set",
                "The printable characters from the ISO 8859/2 Character set",
                "The printable characters from the ISO 8859/3 Character set",
                "The printable characters from the ISO 8859/4 Character set",
                "The printable characters from the ISO 8859/5 Character set",
                "The printable characters from the ISO 8859/6 Character set",
                "The printable characters from the ISO 8859/7 Character set",
                "The printable characters from the ISO 8859/8 Character set",
                "The printable characters from the ISO 8859/9 Character set",
                "The printable 7-bit ASCII character set . (This is the default if this field is omitted)",
                "A subset of ISO2020 used for most Kanjii transmissions",
                "ISO 2022 with escape sequences for Kanjii",
                "<needs document reference>"
            };
            // The ISO IR159 description spans two source lines joined by +. It compiles to one
            // string, so this array has 14 entries, matching the 14 v231 codes.
            validVersionDescriptions[HL7Version.v231] = new[]{
                "The printable 7-bit ASCII character set . (This is the default if this field is omitted)",
                "The printable characters from the ISO 8859/1 Character set",
                "The printable characters from the ISO 8859/2 Character set",
                "The printable characters from the ISO 8859/3 Character set",
                "The printable characters from the ISO 8859/4 Character set",
                "The printable characters from the ISO 8859/5 Character set",
                "The printable characters from the ISO 8859/6 Character set",
                "The printable characters from the ISO 8859/7 Character set",
                "The printable characters from the ISO 8859/8 Character set",
                "The printable characters from the ISO 8859/9 Character set",
                "Code for Information Exchange (one byte)(JIS X 0201-1976),  Note that the code contains a  space, i.e. \"ISO IR14\".",
                "Code for the Japanese Graphic Character set for information interchange (JIS X 0208-1990), Note that the code contains a space, i.e. \"ISO IR87\".",
                "Code of the supplementary Japanese Graphic Character set for information interchange (JIS X  " + 
                "0212-1990), Note that the code contains a space, i.e. \"ISO IR159\".",
                "The world wide character standard from ISO/IEC 10646-1-1993"
            };
            // Same 14-entry layout as v231, with ASCII text first; here the ISO IR159 description
            // is a single literal.
            validVersionDescriptions[HL7Version.v24] = new[]{						
                "The printable 7-bit ASCII character set. (This is the default if this field is omitted)",
                "The printable characters from the ISO 8859/1 Character set",
                "The printable characters from the ISO 8859/2 Character set",
                "The printable characters from the ISO 8859/3 Character set",
                "The printable characters from the ISO 8859/4 Character set",
                "The printable characters from the ISO 8859/5 Character set",
                "The printable characters from the ISO 8859/6 Character set",
                "The printable characters from the ISO 8859/7 Character set",
                "The printable characters from the ISO 8859/8 Character set",
                "The printable characters from the ISO 8859/9 Character set",
                "Code for Information Exchange (one byte)(JIS X 0201-1976).  Note that the code contains a space, i.e. \"ISO IR14\".",
                "Code for the Japanese Graphic Character set for information interchange (JIS X 0208-1990), Note that the code contains a space, i.e. \"ISO IR87\".",
                "Code of the supplementary Japanese Graphic Character set for information interchange (JIS X 0212-1990). Note that the code contains a space, i.e. \"ISO IR159\".",
                "The world wide character standard from ISO/IEC 10646-1-19931"
            };
            // The 21 entries line up with the v25 codes. Index 0 is ASCII, 1 to 9 are the 8859
            // sets, and 10 to 12 are the Japanese sets, with 12 being a + join. Then 13 to 16 are
            // the Chinese, Korean and Taiwanese sets, 17 is UNICODE and 18 to 20 are the UTF
            // forms.
            validVersionDescriptions[HL7Version.v25] = new[]{
                "The printable 7-bit ASCII character set.",
                "The printable characters from the ISO 8859/1 Character set",
                "The printable characters from the ISO 8859/2 Character set",
                "The printable characters from the ISO 8859/3 Character set",
                "The printable characters from the ISO 8859/4 Character set",
                "The printable characters from the ISO 8859/5 Character set",
                "The printable characters from the ISO 8859/6 Character set",
                "The printable characters from the ISO 8859/7 Character set",
                "The printable characters from the ISO 8859/8 Character set",
                "The printable characters from the ISO 8859/9 Character set",
                "Code for Information Exchange (one byte)(JIS X 0201-1976).",
                "Code for the Japanese Graphic Character set for information interchange (JIS X 0208-1990),",
                "Code of the supplementary Japanese Graphic Character set for information interchange (JIS X " +
                "0212-1990).",
                "Code for Chinese Character Set (GB 18030-2000)",
                "Code for Korean Character Set (KS X 1001)",
                "Code for Taiwanese Character Set (CNS 11643-1992)",
                "Code for Taiwanese Character Set (BIG-5)",
                "The world wide character standard from ISO/IEC 10646-1-1993",
                "UCS Transformation Format, 8-bit form",
                "UCS Transformation Format, 16-bit form",
                "UCS Transformation Format, 32-bit form"
            };
            // Same 21 texts as v25 in the same order, so each index pairs with the same code as in
            // v25.
            validVersionDescriptions[HL7Version.v251] = new[]{						
                "The printable 7-bit ASCII character set.",
                "The printable characters from the ISO 8859/1 Character set",
                "The printable characters from the ISO 8859/2 Character set",
                "The printable characters from the ISO 8859/3 Character set",
                "The printable characters from the ISO 8859/4 Character set",
                "The printable characters from the ISO 8859/5 Character set",
                "The printable characters from the ISO 8859/6 Character set",
                "The printable characters from the ISO 8859/7 Character set",
                "The printable characters from the ISO 8859/8 Character set",
                "The printable characters from the ISO 8859/9 Character set",
                "Code for Information Exchange (one byte)(JIS X 0201-1976).",
                "Code for the Japanese Graphic Character set for information interchange (JIS X 0208-1990),",
                "Code of the supplementary Japanese Graphic Character set for information interchange (JIS X " +
                "0212-1990).",
                "Code for Chinese Character Set (GB 18030-2000)",
                "Code for Korean Character Set (KS X 1001)",
                "Code for Taiwanese Character Set (CNS 11643-1992)",
                "Code for Taiwanese Character Set (BIG-5)",
                "The world wide character standard from ISO/IEC 10646-1-1993",
                "UCS Transformation Format, 8-bit form",
                "UCS Transformation Format, 16-bit form",
                "UCS Transformation Format, 32-bit form"
            };
            // The Latin-15 text at index 10 mirrors the 8859/15 code insertion, keeping all 22
            // descriptions aligned with their codes.
            validVersionDescriptions[HL7Version.v26] = new[]{						
                "The printable 7-bit ASCII character set.",
                "The printable characters from the ISO 8859/1 Character set",
                "The printable characters from the ISO 8859/2 Character set",
                "The printable characters from the ISO 8859/3 Character set",
                "The printable characters from the ISO 8859/4 Character set",
                "The printable characters from the ISO 8859/5 Character set",
                "The printable characters from the ISO 8859/6 Character set",
                "The printable characters from the ISO 8859/7 Character set",
                "The printable characters from the ISO 8859/8 Character set",
                "The printable characters from the ISO 8859/9 Character set",
                "The printable characters from the ISO 8859/15 (Latin-15)",
                "Code for Information Exchange (one byte)(JIS X 0201-1976).",
                "Code for the Japanese Graphic Character set for information interchange (JIS X 0208-1990),",
                "Code of the supplementary Japanese Graphic Character set for information interchange (JIS X " +
                "0212-1990).",
                "Code for Chinese Character Set (GB 18030-2000)",
                "Code for Korean Character Set (KS X 1001)",
                "Code for Taiwanese Character Set (CNS 11643-1992)",
                "Code for Taiwanese Character Set (BIG-5)",
                "The world wide character standard from ISO/IEC 10646-1-1993",
                "UCS Transformation Format, 8-bit form",
                "UCS Transformation Format, 16-bit form",
                "UCS Transformation Format, 32-bit form"
            };
            // The 94-character ASCII graphic set text at index 11 pairs with ISO IR6, bringing the
            // description count to 23 to match v27's codes.
            validVersionDescriptions[HL7Version.v27] = new[] { 
                "The printable 7-bit ASCII character set.",
                "The printable characters from the ISO 8859/1 Character set",
                "The printable characters from the ISO 8859/2 Character set",
                "The printable characters from the ISO 8859/3 Character set",
                "The printable characters from the ISO 8859/4 Character set",
                "The printable characters from the ISO 8859/5 Character set",
                "The printable characters from the ISO 8859/6 Character set",
                "The printable characters from the ISO 8859/7 Character set",
                "The printable characters from the ISO 8859/8 Character set",
                "The printable characters from the ISO 8859/9 Character set",
                "The printable characters from the ISO 8859/15 (Latin-15)",
                "ASCII graphic character set consisting of 94 characters.",
                "Code for Information Exchange (one byte)(JIS X 0201-1976).",
                "Code for the Japanese Graphic Character set for information interchange (JIS X 0208-1990),",
                "Code of the supplementary Japanese Graphic Character set for information interchange (JIS X " +
                "0212-1990).",
                "Code for Chinese Character Set (GB 18030-2000)",
                "Code for Korean Character Set (KS X 1001)",
                "Code for Taiwanese Character Set (CNS 11643-1992)",
                "Code for Taiwanese Character Set (BIG-5)",
                "The world wide character standard from ISO/IEC 10646-1-1993",
                "UCS Transformation Format, 8-bit form",
                "UCS Transformation Format, 16-bit form",
                "UCS Transformation Format, 32-bit form"
            };
            // Ends at the 8-bit UCS form, matching the 21-code v28 list; no 16-bit or 32-bit
            // entries follow.
            validVersionDescriptions[HL7Version.v28] = new[]{						
                "The printable 7-bit ASCII character set.",
                "The printable characters from the ISO 8859/1 Character set",
                "The printable characters from the ISO 8859/2 Character set",
                "The printable characters from the ISO 8859/3 Character set",
                "The printable characters from the ISO 8859/4 Character set",
                "The printable characters from the ISO 8859/5 Character set",
                "The printable characters from the ISO 8859/6 Character set",
                "The printable characters from the ISO 8859/7 Character set",
                "The printable characters from the ISO 8859/8 Character set",
                "The printable characters from the ISO 8859/9 Character set",
                "The printable characters from the ISO 8859/15 (Latin-15)",
                "ASCII graphic character set consisting of 94 characters.",
                "Code for Information Exchange (one byte)(JIS X 0201-1976).",
                "Code for the Japanese Graphic Character set for information interchange (JIS X 0208-1990),",
                "Code of the supplementary Japanese Graphic Character set for information interchange (JIS X " +
                "0212-1990).",
                "Code for Chinese Character Set (GB 18030-2000)",
                "Code for Korean Character Set (KS X 1001)",
                "Code for Taiwanese Character Set (CNS 11643-1992)",
                "Code for Taiwanese Character Set (BIG-5)",
                "The world wide character standard from ISO/IEC 10646-1-1993",
                "UCS Transformation Format, 8-bit form"
            };
            // Identical to the v28 descriptions: 21 entries aligned with the v281 codes.
            validVersionDescriptions[HL7Version.v281] = new[]{						
                "The printable 7-bit ASCII character set.",
                "The printable characters from the ISO 8859/1 Character set",
                "The printable characters from the ISO 8859/2 Character set",
                "The printable characters from the ISO 8859/3 Character set",
                "The printable characters from the ISO 8859/4 Character set",
                "The printable characters from the ISO 8859/5 Character set",
                "The printable characters from the ISO 8859/6 Character set",
                "The printable characters from the ISO 8859/7 Character set",
                "The printable characters from the ISO 8859/8 Character set",
                "The printable characters from the ISO 8859/9 Character set",
                "The printable characters from the ISO 8859/15 (Latin-15)",
                "ASCII graphic character set consisting of 94 characters.",
                "Code for Information Exchange (one byte)(JIS X 0201-1976).",
                "Code for the Japanese Graphic Character set for information interchange (JIS X 0208-1990),",
                "Code of the supplementary Japanese Graphic Character set for information interchange (JIS X " +
                "0212-1990).",
                "Code for Chinese Character Set (GB 18030-2000)",
                "Code for Korean Character Set (KS X 1001)",
                "Code for Taiwanese Character Set (CNS 11643-1992)",
                "Code for Taiwanese Character Set (BIG-5)",
                "The world wide character standard from ISO/IEC 10646-1-1993",
                "UCS Transformation Format, 8-bit form"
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
            // Returns a new empty array for every call; the name, owning object and value are not
            // examined.
            return new ValidationIssue[]{};
        }
    }

}
