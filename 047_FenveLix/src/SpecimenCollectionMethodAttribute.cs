/*
 * Holds HL7 table 0488 for v25 through v281 in three dictionaries keyed by HL7Version: the table
 * type, a 42-entry code array, and a 42-entry description array that lines up with the codes by
 * position. The constructor gives all six versions the HL7 table type and the same codes in the
 * same order. The descriptions match across versions except at index 1, where v25, v251 and v26
 * use one spelling and v27, v28 and v281 use another. RunRule returns an empty issue array for any
 * arguments.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// HL7 Table 0488 - Specimen Collection Method
    /// </summary>
    public class SpecimenCollectionMethodAttribute : RuleAttribute
    {
        /// <summary>
        /// Per-version code arrays, each with 42 entries. A version the constructor does not assign
        /// has no key, so reading it through the indexer throws KeyNotFoundException, while
        /// TryGetValue returns false.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Per-version description arrays kept in the same order as validVersionCodes, so position
        /// i of one describes position i of the other. For example, index 0 "FNA" pairs with
        /// "Aspiration, Fine Needle" and index 41 "VENIP" with "Venipuncture".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All six versions map to HL7 here; there are no User entries.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Each time an instance is created, this builds twelve separate 42-element arrays: one
        /// code array and one description array per version. Entries are set through the indexer,
        /// so repeating a version overwrites its earlier array instead of throwing as Add would.
        /// </summary>
        public SpecimenCollectionMethodAttribute()
        {
            //    Usage: A coded value specifying the collection method. [*2.8]
            //    Attribute Table: HL7 Table 0488 – Specimen Collection Method
            //    The table was introduced in v25 and is HL7 defined.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            // After this line the type dictionary holds the six keys v25, v251, v26, v27, v28 and
            // v281, which is the same set the two array dictionaries receive below.
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // The declared length 42 must equal the number of initializers or the code does not
            // compile. Adding or removing a code therefore means changing this size and the v25
            // description array together. Counting from zero, index 20 "TMP" pairs with "Plate,
            // Thayer-Martin".
            validVersionCodes[HL7Version.v25] = new string[42]
            {
                "FNA",
                "PNA",
                "BIO",
                "BCAE",
                "BCAN",
                "BCPD",
                "CAP",
                "CATH",
                "EPLA",
                "ESWA",
                "LNA",
                "CVP",
                "LNV",
                "MARTL",
                "ML11",
                "PACE",
                "PIN",
                "KOFFP",
                "MLP",
                "NYP",
                "TMP",
                "ANP",
                "BAP",
                "PRIME",
                "PUMP",
                "QC5",
                "SCLP",
                "SCRAPS",
                "SHA",
                "SWA",
                "SWD",
                "WOOD",
                "TMOT",
                "TMAN",
                "TMCH",
                "TMM4",
                "TMMY",
                "TMPV",
                "TMSC",
                "TMUP",
                "TMVI",
                "VENIP"
            };

            // Same 42 codes as v25 in the same order, but in a separate array, so editing v251
            // does not alter v25. Index 13 "MARTL" pairs with "Martin-Lewis Agar" and index 14
            // "ML11" with "Mod. Martin-Lewis Agar".
            validVersionCodes[HL7Version.v251] = new string[42]
            {
                "FNA",
                "PNA",
                "BIO",
                "BCAE",
                "BCAN",
                "BCPD",
                "CAP",
                "CATH",
                "EPLA",
                "ESWA",
                "LNA",
                "CVP",
                "LNV",
                "MARTL",
                "ML11",
                "PACE",
                "PIN",
                "KOFFP",
                "MLP",
                "NYP",
                "TMP",
                "ANP",
                "BAP",
                "PRIME",
                "PUMP",
                "QC5",
                "SCLP",
                "SCRAPS",
                "SHA",
                "SWA",
                "SWD",
                "WOOD",
                "TMOT",
                "TMAN",
                "TMCH",
                "TMM4",
                "TMMY",
                "TMPV",
                "TMSC",
                "TMUP",
                "TMVI",
                "VENIP"
            };

            // v26 codes. Index 25 "QC5" pairs with "Quality Control For Micro" and index 27
            // "SCRAPS" with "Scrapings".
            validVersionCodes[HL7Version.v26] = new string[42]
            {
                "FNA",
                "PNA",
                "BIO",
                "BCAE",
                "BCAN",
                "BCPD",
                "CAP",
                "CATH",
                "EPLA",
                "ESWA",
                "LNA",
                "CVP",
                "LNV",
                "MARTL",
                "ML11",
                "PACE",
                "PIN",
                "KOFFP",
                "MLP",
                "NYP",
                "TMP",
                "ANP",
                "BAP",
                "PRIME",
                "PUMP",
                "QC5",
                "SCLP",
                "SCRAPS",
                "SHA",
                "SWA",
                "SWD",
                "WOOD",
                "TMOT",
                "TMAN",
                "TMCH",
                "TMM4",
                "TMMY",
                "TMPV",
                "TMSC",
                "TMUP",
                "TMVI",
                "VENIP"
            };

            // v27 codes, unchanged from v26 even though the v27 description array differs at index
            // 1; that change affects the descriptions only. Index 1 here is "PNA" in every
            // version.
            validVersionCodes[HL7Version.v27] = new string[42]
            {
                "FNA",
                "PNA",
                "BIO",
                "BCAE",
                "BCAN",
                "BCPD",
                "CAP",
                "CATH",
                "EPLA",
                "ESWA",
                "LNA",
                "CVP",
                "LNV",
                "MARTL",
                "ML11",
                "PACE",
                "PIN",
                "KOFFP",
                "MLP",
                "NYP",
                "TMP",
                "ANP",
                "BAP",
                "PRIME",
                "PUMP",
                "QC5",
                "SCLP",
                "SCRAPS",
                "SHA",
                "SWA",
                "SWD",
                "WOOD",
                "TMOT",
                "TMAN",
                "TMCH",
                "TMM4",
                "TMMY",
                "TMPV",
                "TMSC",
                "TMUP",
                "TMVI",
                "VENIP"
            };

            // v28 codes. Index 32 "TMOT" pairs with the description "Transport Media,", which ends
            // in a comma with nothing after it.
            validVersionCodes[HL7Version.v28] = new string[42]
            {
                "FNA",
                "PNA",
                "BIO",
                "BCAE",
                "BCAN",
                "BCPD",
                "CAP",
                "CATH",
                "EPLA",
                "ESWA",
                "LNA",
                "CVP",
                "LNV",
                "MARTL",
                "ML11",
                "PACE",
                "PIN",
                "KOFFP",
                "MLP",
                "NYP",
                "TMP",
                "ANP",
                "BAP",
                "PRIME",
                "PUMP",
                "QC5",
                "SCLP",
                "SCRAPS",
                "SHA",
                "SWA",
                "SWD",
                "WOOD",
                "TMOT",
                "TMAN",
                "TMCH",
                "TMM4",
                "TMMY",
                "TMPV",
                "TMSC",
                "TMUP",
                "TMVI",
                "VENIP"
            };

            // v281 codes, the last of six identical lists. Index 33 "TMAN" pairs with "Transport
            // Media, Anaerobic" and index 40 "TMVI" with "Transport Media, Viral".
            validVersionCodes[HL7Version.v281] = new string[42]
            {
                "FNA",
                "PNA",
                "BIO",
                "BCAE",
                "BCAN",
                "BCPD",
                "CAP",
                "CATH",
                "EPLA",
                "ESWA",
                "LNA",
                "CVP",
                "LNV",
                "MARTL",
                "ML11",
                "PACE",
                "PIN",
                "KOFFP",
                "MLP",
                "NYP",
                "TMP",
                "ANP",
                "BAP",
                "PRIME",
                "PUMP",
                "QC5",
                "SCLP",
                "SCRAPS",
                "SHA",
                "SWA",
                "SWD",
                "WOOD",
                "TMOT",
                "TMAN",
                "TMCH",
                "TMM4",
                "TMMY",
                "TMPV",
                "TMSC",
                "TMUP",
                "TMVI",
                "VENIP"
            };

            // v25 descriptions. The text at index 1 is spelled "Aterial puncture", shared with
            // v251 and v26 but not with v27 onward, so comparing whole arrays across versions
            // finds exactly that one difference.
            validVersionDescriptions[HL7Version.v25] = new string[42]
            {
                "Aspiration, Fine Needle",
                "Aterial puncture",
                "Biopsy",
                "Blood Culture, Aerobic Bottle",
                "Blood Culture, Anaerobic Bottle",
                "Blood Culture, Pediatric Bottle",
                "Capillary Specimen",
                "Catheterized",
                "Environmental, Plate",
                "Environmental, Swab",
                "Line, Arterial",
                "Line, CVP",
                "Line, Venous",
                "Martin-Lewis Agar",
                "Mod. Martin-Lewis Agar",
                "Pace, Gen-Probe",
                "Pinworm Prep",
                "Plate, Cough",
                "Plate, Martin-Lewis",
                "Plate, New York City",
                "Plate, Thayer-Martin",
                "Plates, Anaerobic",
                "Plates, Blood Agar",
                "Pump Prime",
                "Pump Specimen",
                "Quality Control For Micro",
                "Scalp, Fetal Vein",
                "Scrapings",
                "Shaving",
                "Swab",
                "Swab, Dacron tipped",
                "Swab, Wooden Shaft",
                "Transport Media,",
                "Transport Media, Anaerobic",
                "Transport Media, Chalamydia",
                "Transport Media, M4",
                "Transport Media, Mycoplasma",
                "Transport Media, PVA",
                "Transport Media, Stool Culture",
                "Transport Media, Ureaplasma",
                "Transport Media, Viral",
                "Venipuncture"
            };

            // v251 descriptions, identical entry for entry to v25. Index 11 "Line, CVP" pairs with
            // code "CVP".
            validVersionDescriptions[HL7Version.v251] = new string[42]
            {
                "Aspiration, Fine Needle",
                "Aterial puncture",
                "Biopsy",
                "Blood Culture, Aerobic Bottle",
                "Blood Culture, Anaerobic Bottle",
                "Blood Culture, Pediatric Bottle",
                "Capillary Specimen",
                "Catheterized",
                "Environmental, Plate",
                "Environmental, Swab",
                "Line, Arterial",
                "Line, CVP",
                "Line, Venous",
                "Martin-Lewis Agar",
                "Mod. Martin-Lewis Agar",
                "Pace, Gen-Probe",
                "Pinworm Prep",
                "Plate, Cough",
                "Plate, Martin-Lewis",
                "Plate, New York City",
                "Plate, Thayer-Martin",
                "Plates, Anaerobic",
                "Plates, Blood Agar",
                "Pump Prime",
                "Pump Specimen",
                "Quality Control For Micro",
                "Scalp, Fetal Vein",
                "Scrapings",
                "Shaving",
                "Swab",
                "Swab, Dacron tipped",
                "Swab, Wooden Shaft",
                "Transport Media,",
                "Transport Media, Anaerobic",
                "Transport Media, Chalamydia",
                "Transport Media, M4",
                "Transport Media, Mycoplasma",
                "Transport Media, PVA",
                "Transport Media, Stool Culture",
                "Transport Media, Ureaplasma",
                "Transport Media, Viral",
                "Venipuncture"
            };

            // v26 descriptions, the last array that uses the index 1 spelling shared with v25 and
            // v251. Index 16 "Pinworm Prep" pairs with "PIN".
            validVersionDescriptions[HL7Version.v26] = new string[42]
            {
                "Aspiration, Fine Needle",
                "Aterial puncture",
                "Biopsy",
                "Blood Culture, Aerobic Bottle",
                "Blood Culture, Anaerobic Bottle",
                "Blood Culture, Pediatric Bottle",
                "Capillary Specimen",
                "Catheterized",
                "Environmental, Plate",
                "Environmental, Swab",
                "Line, Arterial",
                "Line, CVP",
                "Line, Venous",
                "Martin-Lewis Agar",
                "Mod. Martin-Lewis Agar",
                "Pace, Gen-Probe",
                "Pinworm Prep",
                "Plate, Cough",
                "Plate, Martin-Lewis",
                "Plate, New York City",
                "Plate, Thayer-Martin",
                "Plates, Anaerobic",
                "Plates, Blood Agar",
                "Pump Prime",
                "Pump Specimen",
                "Quality Control For Micro",
                "Scalp, Fetal Vein",
                "Scrapings",
                "Shaving",
                "Swab",
                "Swab, Dacron tipped",
                "Swab, Wooden Shaft",
                "Transport Media,",
                "Transport Media, Anaerobic",
                "Transport Media, Chalamydia",
                "Transport Media, M4",
                "Transport Media, Mycoplasma",
                "Transport Media, PVA",
                "Transport Media, Stool Culture",
                "Transport Media, Ureaplasma",
                "Transport Media, Viral",
                "Venipuncture"
            };

            // From v27 onward, index 1 reads "Arterial puncture", and the other 41 entries match
            // the v26 array. A lookup by description text across versions must allow for this one
            // change, while a lookup by code finds "PNA" at index 1 in all six versions.
            validVersionDescriptions[HL7Version.v27] = new string[42]
            {
                "Aspiration, Fine Needle",
                "Arterial puncture",
                "Biopsy",
                "Blood Culture, Aerobic Bottle",
                "Blood Culture, Anaerobic Bottle",
                "Blood Culture, Pediatric Bottle",
                "Capillary Specimen",
                "Catheterized",
                "Environmental, Plate",
                "Environmental, Swab",
                "Line, Arterial",
                "Line, CVP",
                "Line, Venous",
                "Martin-Lewis Agar",
                "Mod. Martin-Lewis Agar",
                "Pace, Gen-Probe",
                "Pinworm Prep",
                "Plate, Cough",
                "Plate, Martin-Lewis",
                "Plate, New York City",
                "Plate, Thayer-Martin",
                "Plates, Anaerobic",
                "Plates, Blood Agar",
                "Pump Prime",
                "Pump Specimen",
                "Quality Control For Micro",
                "Scalp, Fetal Vein",
                "Scrapings",
                "Shaving",
                "Swab",
                "Swab, Dacron tipped",
                "Swab, Wooden Shaft",
                "Transport Media,",
                "Transport Media, Anaerobic",
                "Transport Media, Chalamydia",
                "Transport Media, M4",
                "Transport Media, Mycoplasma",
                "Transport Media, PVA",
                "Transport Media, Stool Culture",
                "Transport Media, Ureaplasma",
                "Transport Media, Viral",
                "Venipuncture"
            };

            // v28 descriptions, identical to v27. Index 17 "Plate, Cough" pairs with "KOFFP".
            validVersionDescriptions[HL7Version.v28] = new string[42]
            {
                "Aspiration, Fine Needle",
                "Arterial puncture",
                "Biopsy",
                "Blood Culture, Aerobic Bottle",
                "Blood Culture, Anaerobic Bottle",
                "Blood Culture, Pediatric Bottle",
                "Capillary Specimen",
                "Catheterized",
                "Environmental, Plate",
                "Environmental, Swab",
                "Line, Arterial",
                "Line, CVP",
                "Line, Venous",
                "Martin-Lewis Agar",
                "Mod. Martin-Lewis Agar",
                "Pace, Gen-Probe",
                "Pinworm Prep",
                "Plate, Cough",
                "Plate, Martin-Lewis",
                "Plate, New York City",
                "Plate, Thayer-Martin",
                "Plates, Anaerobic",
                "Plates, Blood Agar",
                "Pump Prime",
                "Pump Specimen",
                "Quality Control For Micro",
                "Scalp, Fetal Vein",
                "Scrapings",
                "Shaving",
                "Swab",
                "Swab, Dacron tipped",
                "Swab, Wooden Shaft",
                "Transport Media,",
                "Transport Media, Anaerobic",
                "Transport Media, Chalamydia",
                "Transport Media, M4",
                "Transport Media, Mycoplasma",
                "Transport Media, PVA",
                "Transport Media, Stool Culture",
                "Transport Media, Ureaplasma",
                "Transport Media, Viral",
                "Venipuncture"
            };

            // v281 descriptions, identical to v28. Once this runs, each of the six versions has a
            // 42-element code array and a 42-element description array.
            validVersionDescriptions[HL7Version.v281] = new string[42]
            {
                "Aspiration, Fine Needle",
                "Arterial puncture",
                "Biopsy",
                "Blood Culture, Aerobic Bottle",
                "Blood Culture, Anaerobic Bottle",
                "Blood Culture, Pediatric Bottle",
                "Capillary Specimen",
                "Catheterized",
                "Environmental, Plate",
                "Environmental, Swab",
                "Line, Arterial",
                "Line, CVP",
                "Line, Venous",
                "Martin-Lewis Agar",
                "Mod. Martin-Lewis Agar",
                "Pace, Gen-Probe",
                "Pinworm Prep",
                "Plate, Cough",
                "Plate, Martin-Lewis",
                "Plate, New York City",
                "Plate, Thayer-Martin",
                "Plates, Anaerobic",
                "Plates, Blood Agar",
                "Pump Prime",
                "Pump Specimen",
                "Quality Control For Micro",
                "Scalp, Fetal Vein",
                "Scrapings",
                "Shaving",
                "Swab",
                "Swab, Dacron tipped",
                "Swab, Wooden Shaft",
                "Transport Media,",
                "Transport Media, Anaerobic",
                "Transport Media, Chalamydia",
                "Transport Media, M4",
                "Transport Media, Mycoplasma",
                "Transport Media, PVA",
                "Transport Media, Stool Culture",
                "Transport Media, Ureaplasma",
                "Transport Media, Viral",
                "Venipuncture"
            };
        }

        /// <summary>
        /// Overrides RuleAttribute's rule hook with a fixed outcome. The name, owningObject and
        /// value arguments are not read, so any value, including null or a code outside the table,
        /// produces no issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new empty array on each call, never null, so callers can enumerate the
            // result without a null test.
            return new ValidationIssue[] { };
        }
    }
}
