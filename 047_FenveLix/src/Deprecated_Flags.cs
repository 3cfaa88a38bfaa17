/*
 * Nine attribute classes, each describing one coded HL7 field as a set of per-version lookup
 * tables: the allowed codes, a parallel array of their descriptions, and whether the table is
 * user-defined or defined by HL7. Each constructor fills its three dictionaries with the same set
 * of version keys, and the arrays are ordered so that each description sits at the same index as
 * its code. Each RunRule override returns a new empty ValidationIssue array whatever name, owning
 * object or value it is given, so these rules report no issues. The classes share no state, and
 * each instance owns its own dictionaries and arrays.
 */
namespace FenveLix
{
    using System.Collections.Generic;
    using TorveNor;

    /// <summary>
    /// Code tables for the advanced beneficiary notice code, covering v231 through v281 with one
    /// four-code set. Versions the constructor does not assign, such as v23, have no key in any of
    /// the three dictionaries, so reading them with the indexer throws KeyNotFoundException, while
    /// TryGetValue returns false.
    /// </summary>
    public class AdvancedBeneficiaryNoticeCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Each array lines up by index with the array for the same version in
        /// validVersionDescriptions, so editing one array needs the matching edit in the other.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

        /// <summary>
        /// Position i describes code i. For example, in v24 index 3 pairs code "4" with "Advanced
        /// Beneficiary Notice has not been signed".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

        /// <summary>
        /// Records whether a version's table is user-defined (User) or defined by the HL7 standard
        /// (HL7). Its key set matches the two dictionaries above.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Fills all three dictionaries with indexer assignment. Unlike Add, the indexer replaces
        /// an existing key instead of throwing, so a repeated version line keeps only the last
        /// array.
        /// </summary>
        public AdvancedBeneficiaryNoticeCodeAttribute()
        {
            // All eight versions use the User table type, the HL7 category for tables whose values
            // are set locally rather than fixed by the standard.
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Each version gets its own new array holding the same four codes, so changing one
            // version's array at runtime leaves the other versions' arrays unchanged.
            this.validVersionCodes[HL7Version.v231] = new string[] { "1", "2", "3", "4" };
            this.validVersionCodes[HL7Version.v24] = new string[] { "1", "2", "3", "4" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "1", "2", "3", "4" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "1", "2", "3", "4" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "1", "2", "3", "4" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "1", "2", "3", "4" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "1", "2", "3", "4" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "1", "2", "3", "4" };
            // These descriptions must stay in the same order as codes "1" to "4" so that the index
            // pairing holds.
            this.validVersionDescriptions[HL7Version.v231] = new string[] { "Service is subject to medical necessity procedures", "Patient has been informed of responsibility, and agrees to pay for service", "Patient has been informed of responsibility, and asks that the payer be billed", "Advanced Beneficiary Notice has not been signed" };
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Service is subject to medical necessity procedures", "Patient has been informed of responsibility, and agrees to pay for service", "Patient has been informed of responsibility, and asks that the payer be billed", "Advanced Beneficiary Notice has not been signed" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Service is subject to medical necessity procedures", "Patient has been informed of responsibility, and agrees to pay for service", "Patient has been informed of responsibility, and asks that the payer be billed", "Advanced Beneficiary Notice has not been signed" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Service is subject to medical necessity procedures", "Patient has been informed of responsibility, and agrees to pay for service", "Patient has been informed of responsibility, and asks that the payer be billed", "Advanced Beneficiary Notice has not been signed" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Service is subject to medical necessity procedures", "Patient has been informed of responsibility, and agrees to pay for service", "Patient has been informed of responsibility, and asks that the payer be billed", "Advanced Beneficiary Notice has not been signed" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Service is subject to medical necessity procedures", "Patient has been informed of responsibility, and agrees to pay for service", "Patient has been informed of responsibility, and asks that the payer be billed", "Advanced Beneficiary Notice has not been signed" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Service is subject to medical necessity procedures", "Patient has been informed of responsibility, and agrees to pay for service", "Patient has been informed of responsibility, and asks that the payer be billed", "Advanced Beneficiary Notice has not been signed" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Service is subject to medical necessity procedures", "Patient has been informed of responsibility, and agrees to pay for service", "Patient has been informed of responsibility, and asks that the payer be billed", "Advanced Beneficiary Notice has not been signed" };
        }

        /// <summary>
        /// Returns a fresh zero-length array for any name, owningObject or value, including null.
        /// Callers therefore get an empty, non-null result that they can enumerate without a null
        /// check.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Code tables for the advanced beneficiary notice override reason. Only v25 through v281 are
    /// keyed, and every version holds a single code paired with a single description.
    /// </summary>
    public class AdvancedBeneficiaryNoticeOverrideReasonAttribute : RuleAttribute
    {
        /// <summary>
        /// One-element arrays per version. They pair with validVersionDescriptions by index just as
        /// the multi-code tables do.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

        /// <summary>
        /// Every key here maps to HL7, unlike the notice code table above, which uses User
        /// throughout.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Registers six versions in each dictionary. v23, v231 and v24 are not set, so they are
        /// absent from all three dictionaries.
        /// </summary>
        public AdvancedBeneficiaryNoticeOverrideReasonAttribute()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Each of these arrays has exactly one element, matched by a one-element description
            // array below. The entries differ from version to version, so a code and its
            // description have to be edited together.
            this.validVersionCodes[HL7Version.v25] = new string[] { "" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "..." };
            this.validVersionCodes[HL7Version.v27] = new string[] { "…" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "" };
            // Index 0 of each description array belongs to index 0 of the code array for the same
            // version.
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values." };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values." };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "" };
        }

        /// <summary>
        /// Produces no issues regardless of input; the result is a new empty array on every call.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Code tables for the advance directive code from v24 onward, where the code set grows from
    /// one entry to two at v26.
    /// </summary>
    public class AdvanceDirectiveCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Arrays differ in length between versions: one element up to v251 and two from v26.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Sets seven versions in each dictionary. All of them use the User table type, and nothing
        /// is registered below v24.
        /// </summary>
        public AdvanceDirectiveCodeAttribute()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v24 to v251 allow only "DNR". From v26, "N" is appended at index 1, so a lookup for
            // v26 returns two codes whose descriptions are "Do not resuscitate" and "No
            // directive".
            this.validVersionCodes[HL7Version.v24] = new string[] { "DNR" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "DNR" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "DNR" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "DNR", "N" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "DNR", "N" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "DNR", "N" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "DNR", "N" };
            // Each description array has the same length as the code array for its version: one
            // entry through v251 and two afterwards.
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Do not resuscitate" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Do not resuscitate" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Do not resuscitate" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Do not resuscitate", "No directive" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Do not resuscitate", "No directive" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Do not resuscitate", "No directive" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Do not resuscitate", "No directive" };
        }

        /// <summary>
        /// The validation result is a fresh empty array; the value argument is not read.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Code tables for the alert device code, with three codes that stay the same across all seven
    /// versions from v24 to v281.
    /// </summary>
    public class AlertDeviceCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

        /// <summary>
        /// Holds the User type for every version this class registers.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public AlertDeviceCodeAttribute()
        {
            // The table type is User for every version; v23 and v231 are not keyed.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Codes B, N and W map by index to Bracelet, Necklace and Wallet Card. For example,
            // index 2 gives "W" and "Wallet Card".
            this.validVersionCodes[HL7Version.v24] = new string[] { "B", "N", "W" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "B", "N", "W" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "B", "N", "W" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "B", "N", "W" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "B", "N", "W" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "B", "N", "W" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "B", "N", "W" };
            // The descriptions repeat in the same order for every version, so the index pairing is
            // identical across versions.
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Bracelet", "Necklace", "Wallet Card" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Bracelet", "Necklace", "Wallet Card" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Bracelet", "Necklace", "Wallet Card" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Bracelet", "Necklace", "Wallet Card" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Bracelet", "Necklace", "Wallet Card" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Bracelet", "Necklace", "Wallet Card" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Bracelet", "Necklace", "Wallet Card" };
        }

        /// <summary>
        /// Returns a new empty array; no issue is raised for any input.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Code tables for the alert level, marked as HL7-defined in every version. Four levels are
    /// listed throughout, and a fifth entry appears in v26 and v27 only.
    /// </summary>
    public class AlertLevelAttribute : RuleAttribute
    {
        /// <summary>
        /// The array length depends on the version: four in v24–v251, five in v26–v27, and four
        /// again in v28–v281.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public AlertLevelAttribute()
        {
            // Every version here uses the HL7 table type rather than User.
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            this.validVersionCodes[HL7Version.v24] = new string[] { "N", "W", "S", "C" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "N", "W", "S", "C" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "N", "W", "S", "C" };
            // The v26 and v27 arrays have five elements, while v28 and v281 drop back to four, so
            // the code count does not only grow with the version. Index 4 exists only for v26 and
            // v27.
            this.validVersionCodes[HL7Version.v26] = new string[] { "N", "W", "S", "C", "..." };
            this.validVersionCodes[HL7Version.v27] = new string[] { "N", "W", "S", "C", "…" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "N", "W", "S", "C" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "N", "W", "S", "C" };
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Normal", "Warning", "Serious", "Critical" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Normal", "Warning", "Serious", "Critical" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Normal", "Warning", "Serious", "Critical" };
            // The fifth description, "(null) No level change", belongs to index 4 and is present
            // only in these two versions, matching the five-element code arrays.
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Normal", "Warning", "Serious", "Critical", "(null) No level change" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Normal", "Warning", "Serious", "Critical", "(null) No level change" };
            // Back to four entries, so v28 and v281 have no index 4.
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Normal", "Warning", "Serious", "Critical" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Normal", "Warning", "Serious", "Critical" };
        }

        /// <summary>
        /// Returns a fresh empty array for every call.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Code tables for the allergen type. This is one of the classes that starts at v23, and its
    /// code list doubles from four to eight entries at v24.
    /// </summary>
    public class AllergenTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Registers nine versions, v23 through v281, all with the User table type.
        /// </summary>
        public AllergenTypeAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v23 and v231 have four codes. From v24, EA, AA, PA and LA are appended at indexes 4
            // to 7, and the first four positions are kept, so an index valid in v23 refers to the
            // same code in later versions.
            this.validVersionCodes[HL7Version.v23] = new string[] { "DA", "FA", "MA", "MC" };
            this.validVersionCodes[HL7Version.v231] = new string[] { "DA", "FA", "MA", "MC" };
            this.validVersionCodes[HL7Version.v24] = new string[] { "DA", "FA", "MA", "MC", "EA", "AA", "PA", "LA" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "DA", "FA", "MA", "MC", "EA", "AA", "PA", "LA" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "DA", "FA", "MA", "MC", "EA", "AA", "PA", "LA" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "DA", "FA", "MA", "MC", "EA", "AA", "PA", "LA" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "DA", "FA", "MA", "MC", "EA", "AA", "PA", "LA" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "DA", "FA", "MA", "MC", "EA", "AA", "PA", "LA" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "DA", "FA", "MA", "MC", "EA", "AA", "PA", "LA" };
            // The v23 text capitalizes differently from v231 ("Drug Allergy" versus "Drug
            // allergy"), so an exact comparison against a description gives different results
            // depending on the version.
            this.validVersionDescriptions[HL7Version.v23] = new string[] { "Drug Allergy", "Food Allergy", "Miscellaneous Allergy", "Miscellaneous Contraindication" };
            this.validVersionDescriptions[HL7Version.v231] = new string[] { "Drug allergy", "Food allergy", "Miscellaneous allergy", "Miscellaneous contraindication" };
            // Eight descriptions from v24 onward. Indexes 4 to 7 describe EA, AA, PA and LA in
            // that order.
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Drug allergy", "Food allergy", "Miscellaneous allergy", "Miscellaneous contraindication", "Environmental Allergy", "Animal Allergy", "Plant Allergy", "Pollen Allergy" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Drug allergy", "Food allergy", "Miscellaneous allergy", "Miscellaneous contraindication", "Environmental Allergy", "Animal Allergy", "Plant Allergy", "Pollen Allergy" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Drug allergy", "Food allergy", "Miscellaneous allergy", "Miscellaneous contraindication", "Environmental Allergy", "Animal Allergy", "Plant Allergy", "Pollen Allergy" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Drug allergy", "Food allergy", "Miscellaneous allergy", "Miscellaneous contraindication", "Environmental Allergy", "Animal Allergy", "Plant Allergy", "Pollen Allergy" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Drug allergy", "Food allergy", "Miscellaneous allergy", "Miscellaneous contraindication", "Environmental Allergy", "Animal Allergy", "Plant Allergy", "Pollen Allergy" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Drug allergy", "Food allergy", "Miscellaneous allergy", "Miscellaneous contraindication", "Environmental Allergy", "Animal Allergy", "Plant Allergy", "Pollen Allergy" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Drug allergy", "Food allergy", "Miscellaneous allergy", "Miscellaneous contraindication", "Environmental Allergy", "Animal Allergy", "Plant Allergy", "Pollen Allergy" };
        }

        /// <summary>
        /// No issue is produced; the method returns a zero-length array.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Code tables for allergy clinical status, with seven codes that stay the same from v24 to
    /// v281.
    /// </summary>
    public class AllergyClinicalStatusAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Seven versions are set, all with the User table type.
        /// </summary>
        public AllergyClinicalStatusAttribute()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Seven codes per version. For example, index 4 holds "I", which pairs with "Confirmed
            // but inactive", and index 6 holds "D", which pairs with "Doubt raised".
            this.validVersionCodes[HL7Version.v24] = new string[] { "U", "P", "S", "C", "I", "E", "D" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "U", "P", "S", "C", "I", "E", "D" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "U", "P", "S", "C", "I", "E", "D" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "U", "P", "S", "C", "I", "E", "D" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "U", "P", "S", "C", "I", "E", "D" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "U", "P", "S", "C", "I", "E", "D" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "U", "P", "S", "C", "I", "E", "D" };
            // Each array has seven entries, matching the code arrays position for position.
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Unconfirmed", "Pending", "Suspect", "Confirmed or verified", "Confirmed but inactive", "Erroneous", "Doubt raised" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Unconfirmed", "Pending", "Suspect", "Confirmed or verified", "Confirmed but inactive", "Erroneous", "Doubt raised" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Unconfirmed", "Pending", "Suspect", "Confirmed or verified", "Confirmed but inactive", "Erroneous", "Doubt raised" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Unconfirmed", "Pending", "Suspect", "Confirmed or verified", "Confirmed but inactive", "Erroneous", "Doubt raised" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Unconfirmed", "Pending", "Suspect", "Confirmed or verified", "Confirmed but inactive", "Erroneous", "Doubt raised" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Unconfirmed", "Pending", "Suspect", "Confirmed or verified", "Confirmed but inactive", "Erroneous", "Doubt raised" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Unconfirmed", "Pending", "Suspect", "Confirmed or verified", "Confirmed but inactive", "Erroneous", "Doubt raised" };
        }

        /// <summary>
        /// Always returns a new empty ValidationIssue array.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Code tables for allergy severity from v23. The code order changes between v23 and v231, and
    /// an unknown code is added at v24.
    /// </summary>
    public class AllergySeverityAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Registers v23 through v281. The table type is User for all nine versions.
        /// </summary>
        public AllergySeverityAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v23 lists MI, MO, SV, while v231 reverses this to SV, MO, MI, and v24 appends "U" at
            // index 3. Index 0 therefore means Mild in v23 but Severe from v231 on, so a position
            // taken from one version cannot be reused for another.
            this.validVersionCodes[HL7Version.v23] = new string[] { "MI", "MO", "SV" };
            this.validVersionCodes[HL7Version.v231] = new string[] { "SV", "MO", "MI" };
            this.validVersionCodes[HL7Version.v24] = new string[] { "SV", "MO", "MI", "U" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "SV", "MO", "MI", "U" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "SV", "MO", "MI", "U" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "SV", "MO", "MI", "U" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "SV", "MO", "MI", "U" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "SV", "MO", "MI", "U" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "SV", "MO", "MI", "U" };
            // The descriptions are reversed between v23 and v231 in step with the codes, so each
            // code keeps its meaning; "MI" is always "Mild".
            this.validVersionDescriptions[HL7Version.v23] = new string[] { "Mild", "Moderate", "Severe" };
            this.validVersionDescriptions[HL7Version.v231] = new string[] { "Severe", "Moderate", "Mild" };
            // "Unknown" at index 3 pairs with the "U" code added from v24.
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Severe", "Moderate", "Mild", "Unknown" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Severe", "Moderate", "Mild", "Unknown" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Severe", "Moderate", "Mild", "Unknown" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Severe", "Moderate", "Mild", "Unknown" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Severe", "Moderate", "Mild", "Unknown" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Severe", "Moderate", "Mild", "Unknown" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Severe", "Moderate", "Mild", "Unknown" };
        }

        /// <summary>
        /// Returns an empty array no matter which severity value is passed.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Code tables for the allow substitution field, which is HL7-defined from v23 to v281 and
    /// always has three codes.
    /// </summary>
    public class AllowSubstitutionAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Nine versions are registered, each with the HL7 table type.
        /// </summary>
        public AllowSubstitutionAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // v23 orders the codes G, N, T, and later versions use N, G, T. The same code keeps
            // the same meaning: "N" sits at index 1 in v23 and at index 0 in v231, and both times
            // it describes substitutions as not authorized.
            this.validVersionCodes[HL7Version.v23] = new string[] { "G", "N", "T" };
            this.validVersionCodes[HL7Version.v231] = new string[] { "N", "G", "T" };
            this.validVersionCodes[HL7Version.v24] = new string[] { "N", "G", "T" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "N", "G", "T" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "N", "G", "T" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "N", "G", "T" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "N", "G", "T" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "N", "G", "T" };
            this.validVersionCodes[HL7Version.v281] = new string[] { "N", "G", "T" };
            // The description text differs slightly between v23 and later versions ("Allow generic
            // substitutions" without a trailing period versus with one), so exact text matches
            // depend on the version.
            this.validVersionDescriptions[HL7Version.v23] = new string[] { "Allow generic substitutions", "Substitutions are NOT authorized.  (This is the default - null.)", "Allow therapeutic substitutions" };
            // From v231 the "N" description, which calls itself the default for a null field,
            // moves to index 0 together with its code.
            this.validVersionDescriptions[HL7Version.v231] = new string[] { "Substitutions are NOT authorized.  (This is the default - null.)", "Allow generic substitutions.", "Allow therapeutic substitutions" };
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Substitutions are NOT authorized.  (This is the default - null.)", "Allow generic substitutions.", "Allow therapeutic substitutions" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Substitutions are NOT authorized.  (This is the default - null.)", "Allow generic substitutions.", "Allow therapeutic substitutions" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Substitutions are NOT authorized.  (This is the default - null.)", "Allow generic substitutions.", "Allow therapeutic substitutions" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Substitutions are NOT authorized.  (This is the default - null.)", "Allow generic substitutions.", "Allow therapeutic substitutions" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Substitutions are NOT authorized.  (This is the default - null.)", "Allow generic substitutions.", "Allow therapeutic substitutions" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Substitutions are NOT authorized.  (This is the default - null.)", "Allow generic substitutions.", "Allow therapeutic substitutions" };
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Substitutions are NOT authorized.  (This is the default - null.)", "Allow generic substitutions.", "Allow therapeutic substitutions" };
        }

        /// <summary>
        /// Returns a new empty array; no substitution code is checked against the tables.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
