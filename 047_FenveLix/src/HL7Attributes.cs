/*
 * Declares a family of rule attributes that each carry reference tables of allowed code values for
 * one HL7 field, kept separately for each HL7 version. Every class's constructor fills three
 * instance dictionaries keyed by HL7Version: the permitted codes, their human-readable
 * descriptions, and whether the table is an HL7-defined or a user-defined one. The codes and
 * descriptions for a version are parallel arrays, so a code and its description share an index.
 * Which versions appear differs by class, from all nine (v23 through v281) down to v28 and v281
 * alone. Each RunRule override returns a fresh empty ValidationIssue array and reads none of its
 * arguments or tables.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer;
using TorveNor;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Flow;
using System.Diagnostics.CodeAnalysis;

namespace FenveLix {
    /// <summary>
    /// Holds a three-value table whose codes read as yes, no and unknown. It is recorded for every
    /// version from v23 through v281, and each version is marked as an HL7-defined table.
    /// </summary>
    public class EventExpectedAttribute : RuleAttribute {

        /// <summary>
        /// Maps each covered version to the array of accepted code strings. It is filled only in
        /// the constructor, and a version with no entry here has no code list; reading such a key
        /// with the indexer throws KeyNotFoundException rather than returning null.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Parallel to validVersionCodes: for the same version, the string at index i describes the
        /// code at index i. Both arrays must keep the same length and order for that pairing to
        /// hold.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Records, for each version, whether the code table is defined by HL7 or left to the user.
        /// In this class its keys match the keys of the two code dictionaries.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Builds the tables once per attribute instance. Each construction allocates new
        /// dictionaries and arrays, so no instance shares table data with another.
        /// </summary>
        public EventExpectedAttribute() {
            // Indexer assignment adds the key or overwrites an existing one, so writing the same
            // version twice would silently keep the last value.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;


            #region 23
            // For v23 the codes are listed alphabetically. This order differs from the later
            // versions, so a given code's position depends on which version is asked.
            validVersionCodes[HL7Version.v23] = new string[] {
                @"N",
                @"U",
                @"Y"
            };

            // Aligned by position with the v23 codes above: N is No, U is Unknown and Y is Yes, at
            // indices 0, 1 and 2.
            validVersionDescriptions[HL7Version.v23] = new string[] {
                @"No",
                @"Unknown",
                @"Yes"
            };


            #endregion


            #region 231
            // From v231 on, the same three codes appear in the order Y, N, U. Index 0 therefore
            // means Y here, whereas it means N under v23, so an index may only be used within the
            // version it came from.
            validVersionCodes[HL7Version.v231] = new string[] {
                @"Y",
                @"N",
                @"U"
            };

            // Pairs with the v231 codes by index: Yes for Y, No for N, Unknown for U.
            validVersionDescriptions[HL7Version.v231] = new string[] {
                @"Yes",
                @"No",
                @"Unknown"
            };


            #endregion


            #region 24
            // Gives v24 its own new array with the same content and order as v231. Because every
            // version gets a separate array, changing one version's entries leaves the others as
            // they are.
            validVersionCodes[HL7Version.v24] = new string[] {
                @"Y",
                @"N",
                @"U"
            };

            // Descriptions for v24, aligned with the codes above in the order Yes, No, Unknown.
            validVersionDescriptions[HL7Version.v24] = new string[] {
                @"Yes",
                @"No",
                @"Unknown"
            };


            #endregion


            #region 25
            // v25 repeats the v231 ordering of Y, N, U.
            validVersionCodes[HL7Version.v25] = new string[] {
                @"Y",
                @"N",
                @"U"
            };

            validVersionDescriptions[HL7Version.v25] = new string[] {
                @"Yes",
                @"No",
                @"Unknown"
            };


            #endregion


            #region 251
            // v251 keeps the same three codes in the same order.
            validVersionCodes[HL7Version.v251] = new string[] {
                @"Y",
                @"N",
                @"U"
            };

            validVersionDescriptions[HL7Version.v251] = new string[] {
                @"Yes",
                @"No",
                @"Unknown"
            };


            #endregion


            #region 26
            // The v26 list matches v25. The version keys stay distinct, so both entries exist in
            // the dictionary side by side.
            validVersionCodes[HL7Version.v26] = new string[] {
                @"Y",
                @"N",
                @"U"
            };

            validVersionDescriptions[HL7Version.v26] = new string[] {
                @"Yes",
                @"No",
                @"Unknown"
            };


            #endregion


            #region 27
            // v27 entry, with the same Y, N, U ordering as the versions before it.
            validVersionCodes[HL7Version.v27] = new string[] {
                @"Y",
                @"N",
                @"U"
            };

            validVersionDescriptions[HL7Version.v27] = new string[] {
                @"Yes",
                @"No",
                @"Unknown"
            };


            #endregion


            #region 28
            // v28 entry, with the same codes and order as v27.
            validVersionCodes[HL7Version.v28] = new string[] {
                @"Y",
                @"N",
                @"U"
            };

            validVersionDescriptions[HL7Version.v28] = new string[] {
                @"Yes",
                @"No",
                @"Unknown"
            };


            #endregion


            #region 281
            // v281 is the last version this class fills in, so v281 is the highest key present in
            // all three dictionaries.
            validVersionCodes[HL7Version.v281] = new string[] {
                @"Y",
                @"N",
                @"U"
            };

            validVersionDescriptions[HL7Version.v281] = new string[] {
                @"Yes",
                @"No",
                @"Unknown"
            };


            #endregion
        }


        /// <summary>
        /// Overrides the base rule hook. It returns a newly allocated zero-length array on every
        /// call, so callers always get a non-null, empty result whatever name, owner or value they
        /// pass.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Holds an eight-code table for every version from v23 through v281, and marks each version as
    /// an HL7-defined table.
    /// </summary>
    public class EventQualificationAttribute : RuleAttribute {

        /// <summary>
        /// Per-version arrays of the eight single-letter codes. The set stays the same across
        /// versions but the order does not, as the constructor shows.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Description arrays indexed in step with validVersionCodes for the same version key.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Each of the nine covered versions is set to HL7 in the constructor.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Fills all three dictionaries. Both arrays for a version must be edited together, because
        /// inserting into or reordering only one of them would shift every later code onto the
        /// wrong description.
        /// </summary>
        public EventQualificationAttribute() {
            // The table-type entries are written before the code lists. The order is not
            // significant, because the dictionaries are independent.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            #region 23
            // The v23 codes are in alphabetical order: A, B, D, I, L, M, O, W. That is eight
            // entries, matching the eight descriptions below.
            validVersionCodes[HL7Version.v23] = new string[] {
                @"A",
                @"B",
                @"D",
                @"I",
                @"L",
                @"M",
                @"O",
                @"W"
            };

            // Index-aligned with the v23 codes: for example, index 1 pairs B with Unexpected
            // beneficial effect and index 7 pairs W with Drug withdrawal.
            validVersionDescriptions[HL7Version.v23] = new string[] {
                @"Abuse",
                @"Unexpected beneficial effect",
                @"Dependency",
                @"Interaction",
                @"Lack of expect therapeutic effect",
                @"Misuse",
                @"Overdose",
                @"Drug withdrawal"
            };


            #endregion


            #region 231
            // From v231 the order becomes I, O, A, M, D, L, W, B, so B moves from index 1 to index
            // 7. Code lookups must therefore stay within one version's arrays.
            validVersionCodes[HL7Version.v231] = new string[] {
                @"I",
                @"O",
                @"A",
                @"M",
                @"D",
                @"L",
                @"W",
                @"B"
            };

            validVersionDescriptions[HL7Version.v231] = new string[] {
                @"Interaction",
                @"Overdose",
                @"Abuse",
                @"Misuse",
                @"Dependency",
                @"Lack of expect therapeutic effect",
                @"Drug withdrawal",
                @"Unexpected beneficial effect"
            };


            #endregion


            #region 24
            // v24 copies the v231 ordering into a separate array.
            validVersionCodes[HL7Version.v24] = new string[] {
                @"I",
                @"O",
                @"A",
                @"M",
                @"D",
                @"L",
                @"W",
                @"B"
            };

            // Descriptions for v24 in the same order as the v231 descriptions, keeping the index
            // pairing intact.
            validVersionDescriptions[HL7Version.v24] = new string[] {
                @"Interaction",
                @"Overdose",
                @"Abuse",
                @"Misuse",
                @"Dependency",
                @"Lack of expect therapeutic effect",
                @"Drug withdrawal",
                @"Unexpected beneficial effect"
            };


            #endregion


            #region 25
            // v25 code list, unchanged from v24.
            validVersionCodes[HL7Version.v25] = new string[] {
                @"I",
                @"O",
                @"A",
                @"M",
                @"D",
                @"L",
                @"W",
                @"B"
            };

            // v25 descriptions, still eight entries in step with the codes.
            validVersionDescriptions[HL7Version.v25] = new string[] {
                @"Interaction",
                @"Overdose",
                @"Abuse",
                @"Misuse",
                @"Dependency",
                @"Lack of expect therapeutic effect",
                @"Drug withdrawal",
                @"Unexpected beneficial effect"
            };


            #endregion


            #region 251
            // v251 code list with the same eight codes in the same order.
            validVersionCodes[HL7Version.v251] = new string[] {
                @"I",
                @"O",
                @"A",
                @"M",
                @"D",
                @"L",
                @"W",
                @"B"
            };

            // v251 descriptions, aligned by index with the codes above.
            validVersionDescriptions[HL7Version.v251] = new string[] {
                @"Interaction",
                @"Overdose",
                @"Abuse",
                @"Misuse",
                @"Dependency",
                @"Lack of expect therapeutic effect",
                @"Drug withdrawal",
                @"Unexpected beneficial effect"
            };


            #endregion


            #region 26
            // v26 code list, with the same content as v251.
            validVersionCodes[HL7Version.v26] = new string[] {
                @"I",
                @"O",
                @"A",
                @"M",
                @"D",
                @"L",
                @"W",
                @"B"
            };

            // v26 descriptions. Index 5 pairs L with the lack-of-effect wording.
            validVersionDescriptions[HL7Version.v26] = new string[] {
                @"Interaction",
                @"Overdose",
                @"Abuse",
                @"Misuse",
                @"Dependency",
                @"Lack of expect therapeutic effect",
                @"Drug withdrawal",
                @"Unexpected beneficial effect"
            };


            #endregion


            #region 27
            // v27 code list.
            validVersionCodes[HL7Version.v27] = new string[] {
                @"I",
                @"O",
                @"A",
                @"M",
                @"D",
                @"L",
                @"W",
                @"B"
            };

            // v27 descriptions, eight entries in step with the codes.
            validVersionDescriptions[HL7Version.v27] = new string[] {
                @"Interaction",
                @"Overdose",
                @"Abuse",
                @"Misuse",
                @"Dependency",
                @"Lack of expect therapeutic effect",
                @"Drug withdrawal",
                @"Unexpected beneficial effect"
            };


            #endregion


            #region 28
            // v28 code list.
            validVersionCodes[HL7Version.v28] = new string[] {
                @"I",
                @"O",
                @"A",
                @"M",
                @"D",
                @"L",
                @"W",
                @"B"
            };

            // v28 descriptions, aligned with the v28 codes.
            validVersionDescriptions[HL7Version.v28] = new string[] {
                @"Interaction",
                @"Overdose",
                @"Abuse",
                @"Misuse",
                @"Dependency",
                @"Lack of expect therapeutic effect",
                @"Drug withdrawal",
                @"Unexpected beneficial effect"
            };


            #endregion


            #region 281
            // v281 code list, the final version this class fills in.
            validVersionCodes[HL7Version.v281] = new string[] {
                @"I",
                @"O",
                @"A",
                @"M",
                @"D",
                @"L",
                @"W",
                @"B"
            };

            // v281 descriptions. Index 2 pairs A with Abuse, as in every version from v231 on.
            validVersionDescriptions[HL7Version.v281] = new string[] {
                @"Interaction",
                @"Overdose",
                @"Abuse",
                @"Misuse",
                @"Dependency",
                @"Lack of expect therapeutic effect",
                @"Drug withdrawal",
                @"Unexpected beneficial effect"
            };


            #endregion
        }


        /// <summary>
        /// The override returns a new empty array and does not consult the tables built in the
        /// constructor, so it reports no issue for any input.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Holds a table of numbered codes for every version from v23 through v281. Unlike most classes
    /// here, each version is marked as a user-defined table.
    /// </summary>
    public class EventReasonAttribute : RuleAttribute {

        /// <summary>
        /// Per-version code arrays. These grow from three entries in v23 to v24 up to five entries
        /// from v25 onward.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Description arrays parallel to the codes. Their lengths follow the codes: three up to
        /// v24 and five from v25.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version is marked User, set in the constructor below.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Builds the user-table entries. Before reading a version, a consumer must check which
        /// versions are present and how long each list is.
        /// </summary>
        public EventReasonAttribute() {
            // User is assigned here for every version, in place of the HL7 value the other classes
            // use.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            #region 23
            // The v23 codes are the two-digit strings 01, 02 and 03. They are compared as text, so
            // the leading zero is part of each code.
            validVersionCodes[HL7Version.v23] = new string[] {
                @"01",
                @"02",
                @"03"
            };

            // Aligned with the v23 codes: 01 is Patient request, 02 is Physician order and 03 is
            // Census management.
            validVersionDescriptions[HL7Version.v23] = new string[] {
                @"Patient request",
                @"Physician order",
                @"Census management"
            };


            #endregion


            #region 231
            // v231 has the same three codes as v23, in the same order.
            validVersionCodes[HL7Version.v231] = new string[] {
                @"01",
                @"02",
                @"03"
            };

            // v231 descriptions, identical to v23.
            validVersionDescriptions[HL7Version.v231] = new string[] {
                @"Patient request",
                @"Physician order",
                @"Census management"
            };


            #endregion


            #region 24
            // v24 keeps three codes, 01 through 03.
            validVersionCodes[HL7Version.v24] = new string[] {
                @"01",
                @"02",
                @"03"
            };

            // In v24 the wording for code 02 widens to include health practitioners. The code
            // itself stays 02, so only the text returned for that index differs between v231 and
            // v24.
            validVersionDescriptions[HL7Version.v24] = new string[] {
                @"Patient request",
                @"Physician/health practitioner order",
                @"Census management"
            };


            #endregion


            #region 25
            // From v25 the list grows to five entries, adding the letter codes O and U after the
            // numbered ones. Existing codes keep indices 0 to 2, and the new ones take indices 3
            // and 4.
            validVersionCodes[HL7Version.v25] = new string[] {
                @"01",
                @"02",
                @"03",
                @"O",
                @"U"
            };

            // Five descriptions, in step with the codes: index 3 pairs O with Other and index 4
            // pairs U with Unknown.
            validVersionDescriptions[HL7Version.v25] = new string[] {
                @"Patient request",
                @"Physician/health practitioner order",
                @"Census management",
                @"Other",
                @"Unknown"
            };


            #endregion


            #region 251
            // v251 carries the same five codes as v25.
            validVersionCodes[HL7Version.v251] = new string[] {
                @"01",
                @"02",
                @"03",
                @"O",
                @"U"
            };

            // v251 descriptions, five entries aligned with the codes.
            validVersionDescriptions[HL7Version.v251] = new string[] {
                @"Patient request",
                @"Physician/health practitioner order",
                @"Census management",
                @"Other",
                @"Unknown"
            };


            #endregion


            #region 26
            // v26 code list, unchanged from v251.
            validVersionCodes[HL7Version.v26] = new string[] {
                @"01",
                @"02",
                @"03",
                @"O",
                @"U"
            };

            // v26 descriptions, matching v251.
            validVersionDescriptions[HL7Version.v26] = new string[] {
                @"Patient request",
                @"Physician/health practitioner order",
                @"Census management",
                @"Other",
                @"Unknown"
            };


            #endregion


            #region 27
            // v27 code list with the same five codes.
            validVersionCodes[HL7Version.v27] = new string[] {
                @"01",
                @"02",
                @"03",
                @"O",
                @"U"
            };

            // v27 descriptions, aligned by index.
            validVersionDescriptions[HL7Version.v27] = new string[] {
                @"Patient request",
                @"Physician/health practitioner order",
                @"Census management",
                @"Other",
                @"Unknown"
            };


            #endregion


            #region 28
            // v28 code list.
            validVersionCodes[HL7Version.v28] = new string[] {
                @"01",
                @"02",
                @"03",
                @"O",
                @"U"
            };

            // v28 descriptions, still five entries.
            validVersionDescriptions[HL7Version.v28] = new string[] {
                @"Patient request",
                @"Physician/health practitioner order",
                @"Census management",
                @"Other",
                @"Unknown"
            };


            #endregion


            #region 281
            // v281 code list, the last version filled in for this class.
            validVersionCodes[HL7Version.v281] = new string[] {
                @"01",
                @"02",
                @"03",
                @"O",
                @"U"
            };

            // v281 descriptions. Index 1 still pairs 02 with the physician/health practitioner
            // wording.
            validVersionDescriptions[HL7Version.v281] = new string[] {
                @"Patient request",
                @"Physician/health practitioner order",
                @"Census management",
                @"Other",
                @"Unknown"
            };


            #endregion
        }


        /// <summary>
        /// The override returns a newly created zero-length array, so no validation issue is
        /// produced regardless of the arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Holds a thirteen-code table that starts at v25. There are no entries for v23, v231 or v24,
    /// so lookups for those versions find no key.
    /// </summary>
    public class EventRelatedPeriodAttribute : RuleAttribute {

        /// <summary>
        /// Code arrays exist only for v25, v251, v26, v27, v28 and v281, which is six keys.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Thirteen descriptions per version, paired by index with the thirteen codes.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Only the six versions from v25 to v281 are marked, all as HL7-defined tables.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Populates the six covered versions. The same key set must be kept across all three
        /// dictionaries so that each marked version also has codes and descriptions.
        /// </summary>
        public EventRelatedPeriodAttribute() {
            // The first marked version is v25. This table has no earlier entries.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            #region 25
            // Thirteen codes for v25. Each of the three base codes HS, AC, PC or IC is followed by
            // longer forms that extend AC, PC and IC with a trailing M, D or V.
            validVersionCodes[HL7Version.v25] = new string[] {
                @"HS",
                @"AC",
                @"PC",
                @"IC",
                @"ACM",
                @"ACD",
                @"ACV",
                @"PCM",
                @"PCD",
                @"PCV",
                @"ICM",
                @"ICD",
                @"ICV"
            };

            // Index-aligned with the v25 codes: index 0 HS is the hour of sleep, index 4 ACM is
            // before breakfast, and index 12 ICV is between dinner and the hour of sleep.
            validVersionDescriptions[HL7Version.v25] = new string[] {
                @"the hour of sleep (e.g., H18-22)",
                @"before meal (from lat. ante cibus)",
                @"after meal (from lat. post cibus)",
                @"between meals (from lat. inter cibus)",
                @"before breakfast (from lat. ante cibus matutinus)",
                @"before lunch (from lat. ante cibus diurnus)",
                @"before dinner (from lat. ante cibus vespertinus)",
                @"after breakfast (from lat. post cibus matutinus)",
                @"after lunch (from lat. post cibus diurnus)",
                @"after dinner (from lat. post cibus vespertinus)",
                @"between breakfast and lunch",
                @"between lunch and dinner",
                @"between dinner and the hour of sleep"
            };


            #endregion


            #region 251
            // v251 codes, with the same thirteen in the same order as v25.
            validVersionCodes[HL7Version.v251] = new string[] {
                @"HS",
                @"AC",
                @"PC",
                @"IC",
                @"ACM",
                @"ACD",
                @"ACV",
                @"PCM",
                @"PCD",
                @"PCV",
                @"ICM",
                @"ICD",
                @"ICV"
            };

            // v251 descriptions, thirteen entries aligned with the codes.
            validVersionDescriptions[HL7Version.v251] = new string[] {
                @"the hour of sleep (e.g., H18-22)",
                @"before meal (from lat. ante cibus)",
                @"after meal (from lat. post cibus)",
                @"between meals (from lat. inter cibus)",
                @"before breakfast (from lat. ante cibus matutinus)",
                @"before lunch (from lat. ante cibus diurnus)",
                @"before dinner (from lat. ante cibus vespertinus)",
                @"after breakfast (from lat. post cibus matutinus)",
                @"after lunch (from lat. post cibus diurnus)",
                @"after dinner (from lat. post cibus vespertinus)",
                @"between breakfast and lunch",
                @"between lunch and dinner",
                @"between dinner and the hour of sleep"
            };


            #endregion


            #region 26
            // v26 codes, unchanged from v251.
            validVersionCodes[HL7Version.v26] = new string[] {
                @"HS",
                @"AC",
                @"PC",
                @"IC",
                @"ACM",
                @"ACD",
                @"ACV",
                @"PCM",
                @"PCD",
                @"PCV",
                @"ICM",
                @"ICD",
                @"ICV"
            };

            // v26 descriptions. Index 8 pairs PCD with after lunch.
            validVersionDescriptions[HL7Version.v26] = new string[] {
                @"the hour of sleep (e.g., H18-22)",
                @"before meal (from lat. ante cibus)",
                @"after meal (from lat. post cibus)",
                @"between meals (from lat. inter cibus)",
                @"before breakfast (from lat. ante cibus matutinus)",
                @"before lunch (from lat. ante cibus diurnus)",
                @"before dinner (from lat. ante cibus vespertinus)",
                @"after breakfast (from lat. post cibus matutinus)",
                @"after lunch (from lat. post cibus diurnus)",
                @"after dinner (from lat. post cibus vespertinus)",
                @"between breakfast and lunch",
                @"between lunch and dinner",
                @"between dinner and the hour of sleep"
            };


            #endregion


            #region 27
            // v27 codes.
            validVersionCodes[HL7Version.v27] = new string[] {
                @"HS",
                @"AC",
                @"PC",
                @"IC",
                @"ACM",
                @"ACD",
                @"ACV",
                @"PCM",
                @"PCD",
                @"PCV",
                @"ICM",
                @"ICD",
                @"ICV"
            };

            // v27 descriptions, still thirteen entries in step with the codes.
            validVersionDescriptions[HL7Version.v27] = new string[] {
                @"the hour of sleep (e.g., H18-22)",
                @"before meal (from lat. ante cibus)",
                @"after meal (from lat. post cibus)",
                @"between meals (from lat. inter cibus)",
                @"before breakfast (from lat. ante cibus matutinus)",
                @"before lunch (from lat. ante cibus diurnus)",
                @"before dinner (from lat. ante cibus vespertinus)",
                @"after breakfast (from lat. post cibus matutinus)",
                @"after lunch (from lat. post cibus diurnus)",
                @"after dinner (from lat. post cibus vespertinus)",
                @"between breakfast and lunch",
                @"between lunch and dinner",
                @"between dinner and the hour of sleep"
            };


            #endregion


            #region 28
            // v28 codes.
            validVersionCodes[HL7Version.v28] = new string[] {
                @"HS",
                @"AC",
                @"PC",
                @"IC",
                @"ACM",
                @"ACD",
                @"ACV",
                @"PCM",
                @"PCD",
                @"PCV",
                @"ICM",
                @"ICD",
                @"ICV"
            };

            // v28 descriptions, aligned by index with the v28 codes.
            validVersionDescriptions[HL7Version.v28] = new string[] {
                @"the hour of sleep (e.g., H18-22)",
                @"before meal (from lat. ante cibus)",
                @"after meal (from lat. post cibus)",
                @"between meals (from lat. inter cibus)",
                @"before breakfast (from lat. ante cibus matutinus)",
                @"before lunch (from lat. ante cibus diurnus)",
                @"before dinner (from lat. ante cibus vespertinus)",
                @"after breakfast (from lat. post cibus matutinus)",
                @"after lunch (from lat. post cibus diurnus)",
                @"after dinner (from lat. post cibus vespertinus)",
                @"between breakfast and lunch",
                @"between lunch and dinner",
                @"between dinner and the hour of sleep"
            };


            #endregion


            #region 281
            // v281 codes, the last version filled in for this class.
            validVersionCodes[HL7Version.v281] = new string[] {
                @"HS",
                @"AC",
                @"PC",
                @"IC",
                @"ACM",
                @"ACD",
                @"ACV",
                @"PCM",
                @"PCD",
                @"PCV",
                @"ICM",
                @"ICD",
                @"ICV"
            };

            // v281 descriptions. Index 10 pairs ICM with between breakfast and lunch.
            validVersionDescriptions[HL7Version.v281] = new string[] {
                @"the hour of sleep (e.g., H18-22)",
                @"before meal (from lat. ante cibus)",
                @"after meal (from lat. post cibus)",
                @"between meals (from lat. inter cibus)",
                @"before breakfast (from lat. ante cibus matutinus)",
                @"before lunch (from lat. ante cibus diurnus)",
                @"before dinner (from lat. ante cibus vespertinus)",
                @"after breakfast (from lat. post cibus matutinus)",
                @"after lunch (from lat. post cibus diurnus)",
                @"after dinner (from lat. post cibus vespertinus)",
                @"between breakfast and lunch",
                @"between lunch and dinner",
                @"between dinner and the hour of sleep"
            };


            #endregion
        }


        /// <summary>
        /// Returns a fresh empty issue array and ignores its three arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Holds a four-code table, each code a single letter, for every version from v23 through v281.
    /// All versions are marked HL7.
    /// </summary>
    public class EventReportedToAttribute : RuleAttribute {

        /// <summary>
        /// Per-version arrays of four codes. The set is D, L, M and R in every version, while the
        /// order changes after v23.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions aligned with the codes by position.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All nine versions are set to HL7 below.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Fills the nine versions. v23 uses alphabetical order, while later versions put M first.
        /// </summary>
        public EventReportedToAttribute() {
            // The HL7 table type is set for each version key one by one.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            #region 23
            // The v23 codes are in alphabetical order: D, L, M, R.
            validVersionCodes[HL7Version.v23] = new string[] {
                @"D",
                @"L",
                @"M",
                @"R"
            };

            // Aligned with the v23 codes: D is Distributor, L is the local or user facility, M is
            // Manufacturer and R is Regulatory agency.
            validVersionDescriptions[HL7Version.v23] = new string[] {
                @"Distributor",
                @"Local facility/user facility",
                @"Manufacturer",
                @"Regulatory agency"
            };


            #endregion


            #region 231
            // From v231 the order is M, L, R, D, so D moves from index 0 to index 3. Positions are
            // meaningful only within one version.
            validVersionCodes[HL7Version.v231] = new string[] {
                @"M",
                @"L",
                @"R",
                @"D"
            };

            // v231 descriptions, reordered to match: index 0 Manufacturer, index 3 Distributor.
            validVersionDescriptions[HL7Version.v231] = new string[] {
                @"Manufacturer",
                @"Local facility/user facility",
                @"Regulatory agency",
                @"Distributor"
            };


            #endregion


            #region 24
            // v24 code list, with the same order as v231.
            validVersionCodes[HL7Version.v24] = new string[] {
                @"M",
                @"L",
                @"R",
                @"D"
            };

            // v24 descriptions in the same order.
            validVersionDescriptions[HL7Version.v24] = new string[] {
                @"Manufacturer",
                @"Local facility/user facility",
                @"Regulatory agency",
                @"Distributor"
            };


            #endregion


            #region 25
            // v25 code list.
            validVersionCodes[HL7Version.v25] = new string[] {
                @"M",
                @"L",
                @"R",
                @"D"
            };

            // v25 descriptions, four entries aligned with the codes.
            validVersionDescriptions[HL7Version.v25] = new string[] {
                @"Manufacturer",
                @"Local facility/user facility",
                @"Regulatory agency",
                @"Distributor"
            };


            #endregion


            #region 251
            // v251 code list.
            validVersionCodes[HL7Version.v251] = new string[] {
                @"M",
                @"L",
                @"R",
                @"D"
            };

            // v251 descriptions.
            validVersionDescriptions[HL7Version.v251] = new string[] {
                @"Manufacturer",
                @"Local facility/user facility",
                @"Regulatory agency",
                @"Distributor"
            };


            #endregion


            #region 26
            // v26 code list, unchanged.
            validVersionCodes[HL7Version.v26] = new string[] {
                @"M",
                @"L",
                @"R",
                @"D"
            };

            // v26 descriptions.
            validVersionDescriptions[HL7Version.v26] = new string[] {
                @"Manufacturer",
                @"Local facility/user facility",
                @"Regulatory agency",
                @"Distributor"
            };


            #endregion


            #region 27
            // v27 code list.
            validVersionCodes[HL7Version.v27] = new string[] {
                @"M",
                @"L",
                @"R",
                @"D"
            };

            // v27 descriptions.
            validVersionDescriptions[HL7Version.v27] = new string[] {
                @"Manufacturer",
                @"Local facility/user facility",
                @"Regulatory agency",
                @"Distributor"
            };


            #endregion


            #region 28
            // v28 code list.
            validVersionCodes[HL7Version.v28] = new string[] {
                @"M",
                @"L",
                @"R",
                @"D"
            };

            // v28 descriptions.
            validVersionDescriptions[HL7Version.v28] = new string[] {
                @"Manufacturer",
                @"Local facility/user facility",
                @"Regulatory agency",
                @"Distributor"
            };


            #endregion


            #region 281
            // v281 code list, the final version for this class.
            validVersionCodes[HL7Version.v281] = new string[] {
                @"M",
                @"L",
                @"R",
                @"D"
            };

            // v281 descriptions. Index 2 pairs R with Regulatory agency.
            validVersionDescriptions[HL7Version.v281] = new string[] {
                @"Manufacturer",
                @"Local facility/user facility",
                @"Regulatory agency",
                @"Distributor"
            };


            #endregion
        }


        /// <summary>
        /// The override creates and returns an empty array on each call, so callers see no issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Holds a three-code table for every version from v23 through v281, marked HL7. Its middle
    /// code S reads as significant, alongside yes and no.
    /// </summary>
    public class EventSeriousnessAttribute : RuleAttribute {

        /// <summary>
        /// Per-version arrays of the codes N, S and Y, whose order changes after v23.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions in step with the codes for each version.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version is set to HL7.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Fills the nine versions. v23 is ordered alphabetically, and the later versions are
        /// ordered Y, S, N.
        /// </summary>
        public EventSeriousnessAttribute() {
            // The table-type entries cover v23 through v281.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            #region 23
            // The v23 codes are ordered N, S, Y.
            validVersionCodes[HL7Version.v23] = new string[] {
                @"N",
                @"S",
                @"Y"
            };

            // Aligned with v23: N is No, S is Significant and Y is Yes.
            validVersionDescriptions[HL7Version.v23] = new string[] {
                @"No",
                @"Significant",
                @"Yes"
            };


            #endregion


            #region 231
            // From v231 the order reverses to Y, S, N. S stays at index 1, while Y and N swap
            // ends.
            validVersionCodes[HL7Version.v231] = new string[] {
                @"Y",
                @"S",
                @"N"
            };

            // v231 descriptions in the reversed order: Yes, Significant, No.
            validVersionDescriptions[HL7Version.v231] = new string[] {
                @"Yes",
                @"Significant",
                @"No"
            };


            #endregion


            #region 24
            // v24 codes, with the same order as v231.
            validVersionCodes[HL7Version.v24] = new string[] {
                @"Y",
                @"S",
                @"N"
            };

            // v24 descriptions.
            validVersionDescriptions[HL7Version.v24] = new string[] {
                @"Yes",
                @"Significant",
                @"No"
            };


            #endregion


            #region 25
            // v25 codes.
            validVersionCodes[HL7Version.v25] = new string[] {
                @"Y",
                @"S",
                @"N"
            };

            // v25 descriptions, aligned by index.
            validVersionDescriptions[HL7Version.v25] = new string[] {
                @"Yes",
                @"Significant",
                @"No"
            };


            #endregion


            #region 251
            // v251 codes.
            validVersionCodes[HL7Version.v251] = new string[] {
                @"Y",
                @"S",
                @"N"
            };

            // v251 descriptions.
            validVersionDescriptions[HL7Version.v251] = new string[] {
                @"Yes",
                @"Significant",
                @"No"
            };


            #endregion


            #region 26
            // v26 codes.
            validVersionCodes[HL7Version.v26] = new string[] {
                @"Y",
                @"S",
                @"N"
            };

            // v26 descriptions.
            validVersionDescriptions[HL7Version.v26] = new string[] {
                @"Yes",
                @"Significant",
                @"No"
            };


            #endregion


            #region 27
            // v27 codes.
            validVersionCodes[HL7Version.v27] = new string[] {
                @"Y",
                @"S",
                @"N"
            };

            // v27 descriptions.
            validVersionDescriptions[HL7Version.v27] = new string[] {
                @"Yes",
                @"Significant",
                @"No"
            };


            #endregion


            #region 28
            // v28 codes.
            validVersionCodes[HL7Version.v28] = new string[] {
                @"Y",
                @"S",
                @"N"
            };

            // v28 descriptions.
            validVersionDescriptions[HL7Version.v28] = new string[] {
                @"Yes",
                @"Significant",
                @"No"
            };


            #endregion


            #region 281
            // v281 codes, the last version for this class.
            validVersionCodes[HL7Version.v281] = new string[] {
                @"Y",
                @"S",
                @"N"
            };

            // v281 descriptions. Index 0 pairs Y with Yes.
            validVersionDescriptions[HL7Version.v281] = new string[] {
                @"Yes",
                @"Significant",
                @"No"
            };


            #endregion
        }


        /// <summary>
        /// Returns a newly allocated empty issue array and reads none of its arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Holds a two-code table that starts at v24, marked HL7 for v24 through v281. v23 and v231
    /// have no entries.
    /// </summary>
    public class EventTypeAttribute : RuleAttribute {

        /// <summary>
        /// Code arrays for the seven versions from v24 to v281.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions parallel to the codes, two per version.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Marked HL7 for the seven covered versions only.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Fills seven versions. The key set must stay the same across all three dictionaries.
        /// </summary>
        public EventTypeAttribute() {
            // The first key is v24, so this table has no v23 or v231 data.
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            #region 24
            // Two three-letter codes. LOG comes first and SER second in every version.
            validVersionCodes[HL7Version.v24] = new string[] {
                @"LOG",
                @"SER"
            };

            // Aligned with the codes: LOG is Log Event and SER is Service Event.
            validVersionDescriptions[HL7Version.v24] = new string[] {
                @"Log Event",
                @"Service Event"
            };


            #endregion


            #region 25
            // v25 codes, the same as v24.
            validVersionCodes[HL7Version.v25] = new string[] {
                @"LOG",
                @"SER"
            };

            // v25 descriptions.
            validVersionDescriptions[HL7Version.v25] = new string[] {
                @"Log Event",
                @"Service Event"
            };


            #endregion


            #region 251
            // v251 codes.
            validVersionCodes[HL7Version.v251] = new string[] {
                @"LOG",
                @"SER"
            };

            // v251 descriptions.
            validVersionDescriptions[HL7Version.v251] = new string[] {
                @"Log Event",
                @"Service Event"
            };


            #endregion


            #region 26
            // v26 codes.
            validVersionCodes[HL7Version.v26] = new string[] {
                @"LOG",
                @"SER"
            };

            // v26 descriptions.
            validVersionDescriptions[HL7Version.v26] = new string[] {
                @"Log Event",
                @"Service Event"
            };


            #endregion


            #region 27
            // v27 codes.
            validVersionCodes[HL7Version.v27] = new string[] {
                @"LOG",
                @"SER"
            };

            // v27 descriptions.
            validVersionDescriptions[HL7Version.v27] = new string[] {
                @"Log Event",
                @"Service Event"
            };


            #endregion


            #region 28
            // v28 codes.
            validVersionCodes[HL7Version.v28] = new string[] {
                @"LOG",
                @"SER"
            };

            // v28 descriptions.
            validVersionDescriptions[HL7Version.v28] = new string[] {
                @"Log Event",
                @"Service Event"
            };


            #endregion


            #region 281
            // v281 codes, the final version for this class.
            validVersionCodes[HL7Version.v281] = new string[] {
                @"LOG",
                @"SER"
            };

            // v281 descriptions, still two entries aligned with the codes.
            validVersionDescriptions[HL7Version.v281] = new string[] {
                @"Log Event",
                @"Service Event"
            };


            #endregion
        }


        /// <summary>
        /// The override returns an empty array on every call.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Holds a three-code table defined only for v28 and v281, both marked HL7. A lookup for any
    /// earlier version finds no key in any of its dictionaries.
    /// </summary>
    public class ExclusiveTestAttribute : RuleAttribute {

        /// <summary>
        /// Code arrays for v28 and v281 only.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Sentence-length descriptions paired by index with the codes.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Two entries, both HL7.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Fills just the two newest versions.
        /// </summary>
        public ExclusiveTestAttribute() {
            // Only v28 and v281 are marked. The two code dictionaries hold the same two keys.
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            #region 28
            // The codes are Y, N and D, in that order.
            validVersionCodes[HL7Version.v28] = new string[] {
                @"Y",
                @"N",
                @"D"
            };

            // Aligned with the codes: Y means the test should be exclusive, N means it can be
            // combined with any other tests, and D means exclusive only with like tests.
            validVersionDescriptions[HL7Version.v28] = new string[] {
                @"This test should be exclusive",
                @"This test can be included with any number of other tests",
                @"In some cases, this test should be only exclusively with like tests (examples are cyto or pathology)"
            };


            #endregion


            #region 281
            // v281 codes, the same as v28.
            validVersionCodes[HL7Version.v281] = new string[] {
                @"Y",
                @"N",
                @"D"
            };

            // v281 descriptions, identical to v28.
            validVersionDescriptions[HL7Version.v281] = new string[] {
                @"This test should be exclusive",
                @"This test can be included with any number of other tests",
                @"In some cases, this test should be only exclusively with like tests (examples are cyto or pathology)"
            };


            #endregion
        }


        /// <summary>
        /// Returns a fresh zero-length array, so no issue is raised for any value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Holds a nine-code table, extending yes and no with several no-information codes, for v25
    /// through v281. All six versions are marked HL7.
    /// </summary>
    public class ExpandedYesnoIndicatorAttribute : RuleAttribute {

        /// <summary>
        /// Code arrays for the six versions from v25 on, each with nine entries.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Nine descriptions per version, aligned by index with the codes.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Six keys, all set to HL7.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Fills v25 through v281. Codes and descriptions must stay nine entries long, in the same
        /// order, for the pairing to hold.
        /// </summary>
        public ExpandedYesnoIndicatorAttribute() {
            // The first marked version is v25. There are no entries before it.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            #region 25
            // Nine codes for v25: Y and N first, then seven codes of two to four letters that each
            // stand for a kind of missing information.
            validVersionCodes[HL7Version.v25] = new string[] {
                @"Y",
                @"N",
                @"NI",
                @"NA",
                @"UNK",
                @"NASK",
                @"ASKU",
                @"NAV",
                @"NP"
            };

            // Aligned with the v25 codes: index 2 pairs NI with No Information, index 6 pairs ASKU
            // with asked but unknown, and index 8 pairs NP with not present.
            validVersionDescriptions[HL7Version.v25] = new string[] {
                @"Yes",
                @"No",
                @"No Information",
                @"not applicable",
                @"unknown",
                @"not asked",
                @"asked but unknown",
                @"temporarily unavailable",
                @"not present"
            };


            #endregion


            #region 251
            // v251 codes, with the same nine in the same order.
            validVersionCodes[HL7Version.v251] = new string[] {
                @"Y",
                @"N",
                @"NI",
                @"NA",
                @"UNK",
                @"NASK",
                @"ASKU",
                @"NAV",
                @"NP"
            };

            // v251 descriptions, nine entries in step with the codes.
            validVersionDescriptions[HL7Version.v251] = new string[] {
                @"Yes",
                @"No",
                @"No Information",
                @"not applicable",
                @"unknown",
                @"not asked",
                @"asked but unknown	",
                @"temporarily unavailable",
                @"not present"
            };


            #endregion


            #region 26
            // v26 codes.
            validVersionCodes[HL7Version.v26] = new string[] {
                @"Y",
                @"N",
                @"NI",
                @"NA",
                @"UNK",
                @"NASK",
                @"ASKU",
                @"NAV",
                @"NP"
            };

            // v26 descriptions, aligned by index.
            validVersionDescriptions[HL7Version.v26] = new string[] {
                @"Yes",
                @"No",
                @"No Information",
                @"not applicable",
                @"unknown",
                @"not asked",
                @"asked but unknown",
                @"temporarily unavailable",
                @"not present"
            };


            #endregion


            #region 27
            // v27 codes.
            validVersionCodes[HL7Version.v27] = new string[] {
                @"Y",
                @"N",
                @"NI",
                @"NA",
                @"UNK",
                @"NASK",
                @"ASKU",
                @"NAV",
                @"NP"
            };

            // v27 descriptions.
            validVersionDescriptions[HL7Version.v27] = new string[] {
                @"Yes",
                @"No",
                @"No Information",
                @"not applicable",
                @"unknown",
                @"not asked",
                @"asked but unknown",
                @"temporarily unavailable",
                @"not present"
            };


            #endregion


            #region 28
            // v28 codes.
            validVersionCodes[HL7Version.v28] = new string[] {
                @"Y",
                @"N",
                @"NI",
                @"NA",
                @"UNK",
                @"NASK",
                @"ASKU",
                @"NAV",
                @"NP"
            };

            // v28 descriptions.
            validVersionDescriptions[HL7Version.v28] = new string[] {
                @"Yes",
                @"No",
                @"No Information",
                @"not applicable",
                @"unknown",
                @"not asked",
                @"asked but unknown",
                @"temporarily unavailable",
                @"not present"
            };


            #endregion


            #region 281
            // v281 codes, the last version filled in.
            validVersionCodes[HL7Version.v281] = new string[] {
                @"Y",
                @"N",
                @"NI",
                @"NA",
                @"UNK",
                @"NASK",
                @"ASKU",
                @"NAV",
                @"NP"
            };

            // v281 descriptions. Index 7 pairs NAV with temporarily unavailable.
            validVersionDescriptions[HL7Version.v281] = new string[] {
                @"Yes",
                @"No",
                @"No Information",
                @"not applicable",
                @"unknown",
                @"not asked",
                @"asked but unknown",
                @"temporarily unavailable",
                @"not present"
            };


            #endregion
        }


        /// <summary>
        /// The override returns a newly created empty array and does not read the code tables, so
        /// it reports nothing for any name, owner or value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
            return new ValidationIssue[0];
        }
    }

}
