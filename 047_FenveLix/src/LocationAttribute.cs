/*
 * Nine attribute classes, each deriving from RuleAttribute, carry lookup tables keyed by
 * HL7Version for one coded field each. Each class's constructor fills three per-instance
 * dictionaries: a table type, an array of codes, and an array of descriptions that pairs with the
 * codes array by position. The classes share no state, so each new instance rebuilds its own
 * tables. The set of versions differs by class, from v23 alone up to nine versions running from
 * v23 to v281. Each RunRule override returns a fresh empty ValidationIssue array and reads none of
 * its arguments.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    //This is a uservalidated table, HL7TableType.User
    public class LocationAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version, written once for each version key in the constructor. Reading a
        /// version that was never written through the Dictionary indexer throws
        /// KeyNotFoundException. Code that may hold other versions should use TryGetValue or
        /// ContainsKey. The other classes declare the same three fields with the same roles.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions per version. In every class here, each description array has the same
        /// length as the codes array for that version, and index i describes code i. Editing one
        /// array without the other breaks that pairing.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table type per version. Every value written in this file is HL7TableType.User. In each
        /// class, this dictionary has the same set of version keys as the other two.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Writes only v23, so each dictionary holds exactly one entry, and every other version is
        /// absent.
        /// </summary>
        public LocationAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            // The codes and descriptions arrays each hold a single element, so their lengths agree
            // at 1 and 1.
            validVersionCodes[HL7Version.v23] = new[] { "" };
            validVersionDescriptions[HL7Version.v23] = new[] { "" };
        }

        /// <summary>
        /// Builds a new zero-length array on each call and never touches name, owningObject or
        /// value. A null in any argument therefore yields the same empty result instead of an
        /// exception.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Twelve characteristic codes for each of nine versions: v23, v231, v24, v25, v251, v26, v27,
    /// v28 and v281. The twelve codes are the same in every version; only their order differs
    /// between v23 and the rest.
    /// </summary>
    public class LocationCharacteristicIDAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Writes all table types first, then all codes, then all descriptions. Each indexer write
        /// is independent, so the order across dictionaries is free. Assigning a version key twice
        /// through the indexer silently replaces the earlier array rather than throwing as Add
        /// would.
        /// </summary>
        public LocationCharacteristicIDAttribute()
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
            // The v23 list is in alphabetical order, and its descriptions follow in the same
            // order. Index 0, GEN, pairs with Gender of patient(s), and index 9, SMK, pairs with
            // Smoking.
            validVersionCodes[HL7Version.v23] = new[] { "GEN", "IMP", "INF", "LCR", "LIC", "OVR", "PRL", "SET", "SHA", "SMK", "STF", "TEA" };
            // From v231 on, the same codes appear in a different order, so a code's index is not
            // stable across versions. PRL sits at index 6 in v23 but at index 5 here. Match a code
            // to its description within one version's pair of arrays, not across versions.
            validVersionCodes[HL7Version.v231] = new[] { "SMK", "LIC", "IMP", "SHA", "INF", "PRL", "LCR", "OVR", "STF", "SET", "GEN", "TEA" };
            validVersionCodes[HL7Version.v24] = new[] { "SMK", "LIC", "IMP", "SHA", "INF", "PRL", "LCR", "OVR", "STF", "SET", "GEN", "TEA" };
            validVersionCodes[HL7Version.v25] = new[] { "SMK", "LIC", "IMP", "SHA", "INF", "PRL", "LCR", "OVR", "STF", "SET", "GEN", "TEA" };
            validVersionCodes[HL7Version.v251] = new[] { "SMK", "LIC", "IMP", "SHA", "INF", "PRL", "LCR", "OVR", "STF", "SET", "GEN", "TEA" };
            validVersionCodes[HL7Version.v26] = new[] { "SMK", "LIC", "IMP", "SHA", "INF", "PRL", "LCR", "OVR", "STF", "SET", "GEN", "TEA" };
            validVersionCodes[HL7Version.v27] = new[] { "SMK", "LIC", "IMP", "SHA", "INF", "PRL", "LCR", "OVR", "STF", "SET", "GEN", "TEA" };
            validVersionCodes[HL7Version.v28] = new[] { "SMK", "LIC", "IMP", "SHA", "INF", "PRL", "LCR", "OVR", "STF", "SET", "GEN", "TEA" };
            validVersionCodes[HL7Version.v281] = new[] { "SMK", "LIC", "IMP", "SHA", "INF", "PRL", "LCR", "OVR", "STF", "SET", "GEN", "TEA" };
            // Wording in v23 differs from later versions for the same code. PRL reads Private
            // Level here and Privacy level from v231 on. Text is stored exactly as written,
            // including the double space after some colons, so any text comparison must match
            // character for character.
            validVersionDescriptions[HL7Version.v23] = new[] { "Gender of patient(s)", "Implant: can be used for radiation implant patients", "Infectious disease:  this location can be used for isolation", "Level of care", "Licensed", "Overflow", "Private Level:  indicating a level of private versus non-private room", "Bed is set up", "Shadow:  a temporary holding location that does not physically exist", "Smoking", "Bed is staffed", "Teaching location" };
            // The lists for v231 through v281 have identical contents, but each line allocates its
            // own array. Editing one version's entry does not change the others.
            validVersionDescriptions[HL7Version.v231] = new[] { "Smoking", "Licensed", "Implant: can be used for radiation implant patients", "Shadow: a temporary holding location that does not physically exist", "Infectious disease: this location can be used for isolation", "Privacy level: indicating the level of private versus non-private room", "Level of care", "Overflow", "Bed is staffed", "Bed is set up", "Gender of patient(s)", "Teaching location" };
            validVersionDescriptions[HL7Version.v24] = new[] { "Smoking", "Licensed", "Implant: can be used for radiation implant patients", "Shadow: a temporary holding location that does not physically exist", "Infectious disease: this location can be used for isolation", "Privacy level: indicating the level of private versus non-private room", "Level of care", "Overflow", "Bed is staffed", "Bed is set up", "Gender of patient(s)", "Teaching location" };
            validVersionDescriptions[HL7Version.v25] = new[] { "Smoking", "Licensed", "Implant: can be used for radiation implant patients", "Shadow: a temporary holding location that does not physically exist", "Infectious disease: this location can be used for isolation", "Privacy level: indicating the level of private versus non-private room", "Level of care", "Overflow", "Bed is staffed", "Bed is set up", "Gender of patient(s)", "Teaching location" };
            validVersionDescriptions[HL7Version.v251] = new[] { "Smoking", "Licensed", "Implant: can be used for radiation implant patients", "Shadow: a temporary holding location that does not physically exist", "Infectious disease: this location can be used for isolation", "Privacy level: indicating the level of private versus non-private room", "Level of care", "Overflow", "Bed is staffed", "Bed is set up", "Gender of patient(s)", "Teaching location" };
            validVersionDescriptions[HL7Version.v26] = new[] { "Smoking", "Licensed", "Implant: can be used for radiation implant patients", "Shadow: a temporary holding location that does not physically exist", "Infectious disease: this location can be used for isolation", "Privacy level: indicating the level of private versus non-private room", "Level of care", "Overflow", "Bed is staffed", "Bed is set up", "Gender of patient(s)", "Teaching location" };
            validVersionDescriptions[HL7Version.v27] = new[] { "Smoking", "Licensed", "Implant: can be used for radiation implant patients", "Shadow: a temporary holding location that does not physically exist", "Infectious disease: this location can be used for isolation", "Privacy level: indicating the level of private versus non-private room", "Level of care", "Overflow", "Bed is staffed", "Bed is set up", "Gender of patient(s)", "Teaching location" };
            validVersionDescriptions[HL7Version.v28] = new[] { "Smoking", "Licensed", "Implant: can be used for radiation implant patients", "Shadow: a temporary holding location that does not physically exist", "Infectious disease: this location can be used for isolation", "Privacy level: indicating the level of private versus non-private room", "Level of care", "Overflow", "Bed is staffed", "Bed is set up", "Gender of patient(s)", "Teaching location" };
            validVersionDescriptions[HL7Version.v281] = new[] { "Smoking", "Licensed", "Implant: can be used for radiation implant patients", "Shadow: a temporary holding location that does not physically exist", "Infectious disease: this location can be used for isolation", "Privacy level: indicating the level of private versus non-private room", "Level of care", "Overflow", "Bed is staffed", "Bed is set up", "Gender of patient(s)", "Teaching location" };
        }

        /// <summary>
        /// Gives the same result as the other overrides: a new empty array on each call, whatever
        /// the arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Covers seven versions, v24 through v281, with no v23 or v231 entry. Reading either of those
    /// two through the indexer throws KeyNotFoundException.
    /// </summary>
    public class LocationCostCenterAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Every version here gets single-element code and description arrays, so index 0 is the
        /// only position to pair.
        /// </summary>
        public LocationCostCenterAttribute()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v24] = new[] { "" };
            validVersionCodes[HL7Version.v25] = new[] { "" };
            // For v251 and v26 the single code is three ASCII periods; v27 uses a one-character
            // ellipsis instead. Ordinal string comparison treats these as different values, so a
            // match against one will not match the other.
            validVersionCodes[HL7Version.v251] = new[] { "..." };
            validVersionCodes[HL7Version.v26] = new[] { "..." };
            validVersionCodes[HL7Version.v27] = new[] { "…" };
            validVersionCodes[HL7Version.v28] = new[] { "" };
            validVersionCodes[HL7Version.v281] = new[] { "" };
            validVersionDescriptions[HL7Version.v24] = new[] { "" };
            validVersionDescriptions[HL7Version.v25] = new[] { "" };
            // These three versions, v251, v26 and v27, carry the description No suggested values
            // defined at index 0, next to the code entry above. The remaining four versions carry
            // other single-element arrays, which keeps every pair at length 1.
            validVersionDescriptions[HL7Version.v251] = new[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v26] = new[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v27] = new[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v28] = new[] { "" };
            validVersionDescriptions[HL7Version.v281] = new[] { "" };
        }

        /// <summary>
        /// Returns a new empty array on each call, independent of name, owningObject and value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Holds the same per-version entries as the cost-center class plus v23, for eight versions.
    /// v231 has no key here, although the characteristic, equipment, relationship and status
    /// classes do have one. A loop over one version list across these classes therefore needs a
    /// presence check.
    /// </summary>
    public class LocationDepartmentAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Table types, codes and descriptions all use the same eight version keys, so a version
        /// found in one dictionary is present in the other two.
        /// </summary>
        public LocationDepartmentAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v23] = new[] { "" };
            validVersionCodes[HL7Version.v24] = new[] { "" };
            validVersionCodes[HL7Version.v25] = new[] { "" };
            // Follows the same split as the cost-center class: three periods for v251 and v26, and
            // the ellipsis character for v27, each as the only element.
            validVersionCodes[HL7Version.v251] = new[] { "..." };
            validVersionCodes[HL7Version.v26] = new[] { "..." };
            validVersionCodes[HL7Version.v27] = new[] { "…" };
            validVersionCodes[HL7Version.v28] = new[] { "" };
            validVersionCodes[HL7Version.v281] = new[] { "" };
            validVersionDescriptions[HL7Version.v23] = new[] { "" };
            validVersionDescriptions[HL7Version.v24] = new[] { "" };
            validVersionDescriptions[HL7Version.v25] = new[] { "" };
            // The description arrays mirror that split, with No suggested values defined for v251,
            // v26 and v27. Every array has length 1, so the pairing with the codes arrays holds.
            validVersionDescriptions[HL7Version.v251] = new[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v26] = new[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v27] = new[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v28] = new[] { "" };
            validVersionDescriptions[HL7Version.v281] = new[] { "" };
        }

        /// <summary>
        /// Returns a fresh empty array on each call; the arguments are not read.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Eight equipment codes for each of nine versions, with every description array also of length
    /// 8.
    /// </summary>
    public class LocationEquipmentAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LocationEquipmentAttribute()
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
            // The v23 codes are alphabetical. EEG at index 0 pairs with Electro-Encephalogram, and
            // VIT at index 7 pairs with Vital signs monitor.
            validVersionCodes[HL7Version.v23] = new[] { "EEG", "EKG", "INF", "IVP", "OXY", "SUC", "VEN", "VIT" };
            // From v231 the order changes: OXY moves to index 0 and EEG to index 5. The v231
            // through v281 description arrays follow that same order, so Oxygen is at index 0 and
            // Electro-Encephalogram at index 5.
            validVersionCodes[HL7Version.v231] = new[] { "OXY", "SUC", "VIT", "INF", "IVP", "EEG", "EKG", "VEN" };
            validVersionCodes[HL7Version.v24] = new[] { "OXY", "SUC", "VIT", "INF", "IVP", "EEG", "EKG", "VEN" };
            validVersionCodes[HL7Version.v25] = new[] { "OXY", "SUC", "VIT", "INF", "IVP", "EEG", "EKG", "VEN" };
            validVersionCodes[HL7Version.v251] = new[] { "OXY", "SUC", "VIT", "INF", "IVP", "EEG", "EKG", "VEN" };
            validVersionCodes[HL7Version.v26] = new[] { "OXY", "SUC", "VIT", "INF", "IVP", "EEG", "EKG", "VEN" };
            validVersionCodes[HL7Version.v27] = new[] { "OXY", "SUC", "VIT", "INF", "IVP", "EEG", "EKG", "VEN" };
            validVersionCodes[HL7Version.v28] = new[] { "OXY", "SUC", "VIT", "INF", "IVP", "EEG", "EKG", "VEN" };
            validVersionCodes[HL7Version.v281] = new[] { "OXY", "SUC", "VIT", "INF", "IVP", "EEG", "EKG", "VEN" };
            // The description wording is the same in all nine versions; only the order changes,
            // following the codes.
            validVersionDescriptions[HL7Version.v23] = new[] { "Electro-Encephalogram", "Electro-Cardiogram", "Infusion pump", "IV pump", "Oxygen", "Suction", "Ventilator", "Vital signs monitor" };
            validVersionDescriptions[HL7Version.v231] = new[] { "Oxygen", "Suction", "Vital signs monitor", "Infusion pump", "IV pump", "Electro-Encephalogram", "Electro-Cardiogram", "Ventilator" };
            validVersionDescriptions[HL7Version.v24] = new[] { "Oxygen", "Suction", "Vital signs monitor", "Infusion pump", "IV pump", "Electro-Encephalogram", "Electro-Cardiogram", "Ventilator" };
            validVersionDescriptions[HL7Version.v25] = new[] { "Oxygen", "Suction", "Vital signs monitor", "Infusion pump", "IV pump", "Electro-Encephalogram", "Electro-Cardiogram", "Ventilator" };
            validVersionDescriptions[HL7Version.v251] = new[] { "Oxygen", "Suction", "Vital signs monitor", "Infusion pump", "IV pump", "Electro-Encephalogram", "Electro-Cardiogram", "Ventilator" };
            validVersionDescriptions[HL7Version.v26] = new[] { "Oxygen", "Suction", "Vital signs monitor", "Infusion pump", "IV pump", "Electro-Encephalogram", "Electro-Cardiogram", "Ventilator" };
            validVersionDescriptions[HL7Version.v27] = new[] { "Oxygen", "Suction", "Vital signs monitor", "Infusion pump", "IV pump", "Electro-Encephalogram", "Electro-Cardiogram", "Ventilator" };
            validVersionDescriptions[HL7Version.v28] = new[] { "Oxygen", "Suction", "Vital signs monitor", "Infusion pump", "IV pump", "Electro-Encephalogram", "Electro-Cardiogram", "Ventilator" };
            validVersionDescriptions[HL7Version.v281] = new[] { "Oxygen", "Suction", "Vital signs monitor", "Infusion pump", "IV pump", "Electro-Encephalogram", "Electro-Cardiogram", "Ventilator" };
        }

        /// <summary>
        /// Returns a new empty array on each call, whatever is passed in.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Seven relationship codes for each of nine versions. Two-letter RX sits beside
    /// three-character codes such as RX2 and LB2, so code length is not fixed.
    /// </summary>
    public class LocationRelationshipIDAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// All three dictionaries get the same nine version keys; only the description text varies
        /// between v231 and the later versions.
        /// </summary>
        public LocationRelationshipIDAttribute()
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
            // The v23 codes are alphabetical. ALI at index 0 pairs with Location alias(es), and
            // RX2 at index 6 pairs with Second Pharmacy.
            validVersionCodes[HL7Version.v23] = new[] { "ALI", "DTY", "LAB", "LB2", "PAR", "RX", "RX2" };
            // From v231 the order becomes RX, RX2, LAB, LB2, DTY, ALI, PAR. RX moves from index 5
            // in v23 to index 0, so positions cannot be reused across versions.
            validVersionCodes[HL7Version.v231] = new[] { "RX", "RX2", "LAB", "LB2", "DTY", "ALI", "PAR" };
            validVersionCodes[HL7Version.v24] = new[] { "RX", "RX2", "LAB", "LB2", "DTY", "ALI", "PAR" };
            validVersionCodes[HL7Version.v25] = new[] { "RX", "RX2", "LAB", "LB2", "DTY", "ALI", "PAR" };
            validVersionCodes[HL7Version.v251] = new[] { "RX", "RX2", "LAB", "LB2", "DTY", "ALI", "PAR" };
            validVersionCodes[HL7Version.v26] = new[] { "RX", "RX2", "LAB", "LB2", "DTY", "ALI", "PAR" };
            validVersionCodes[HL7Version.v27] = new[] { "RX", "RX2", "LAB", "LB2", "DTY", "ALI", "PAR" };
            validVersionCodes[HL7Version.v28] = new[] { "RX", "RX2", "LAB", "LB2", "DTY", "ALI", "PAR" };
            validVersionCodes[HL7Version.v281] = new[] { "RX", "RX2", "LAB", "LB2", "DTY", "ALI", "PAR" };
            validVersionDescriptions[HL7Version.v23] = new[] { "Location alias(es)", "Nearest Dietary", "Nearest Lab", "Second Lab", "Parent location", "Nearest Pharmacy", "Second Pharmacy" };
            // The v231 wording is its own: it has Second pharmacy, Second lab and Nearest dietary.
            // From v24 on these read Second nearest pharmacy, Second nearest lab and Nearest
            // dietary location. The codes do not change, so only the description text depends on
            // which version is chosen.
            validVersionDescriptions[HL7Version.v231] = new[] { "Nearest  pharmacy", "Second pharmacy", "Nearest  lab", "Second lab", "Nearest  dietary", "Location Alias(es)", "Parent location" };
            // v24 through v281 hold identical descriptions, each in its own array. Several begin
            // Nearest followed by two spaces, and that text is stored exactly as written.
            validVersionDescriptions[HL7Version.v24] = new[] { "Nearest  pharmacy", "Second nearest pharmacy", "Nearest  lab", "Second nearest lab", "Nearest  dietary location", "Location Alias(es)", "Parent location" };
            validVersionDescriptions[HL7Version.v25] = new[] { "Nearest  pharmacy", "Second nearest pharmacy", "Nearest  lab", "Second nearest lab", "Nearest  dietary location", "Location Alias(es)", "Parent location" };
            validVersionDescriptions[HL7Version.v251] = new[] { "Nearest  pharmacy", "Second nearest pharmacy", "Nearest  lab", "Second nearest lab", "Nearest  dietary location", "Location Alias(es)", "Parent location" };
            validVersionDescriptions[HL7Version.v26] = new[] { "Nearest  pharmacy", "Second nearest pharmacy", "Nearest  lab", "Second nearest lab", "Nearest  dietary location", "Location Alias(es)", "Parent location" };
            validVersionDescriptions[HL7Version.v27] = new[] { "Nearest  pharmacy", "Second nearest pharmacy", "Nearest  lab", "Second nearest lab", "Nearest  dietary location", "Location Alias(es)", "Parent location" };
            validVersionDescriptions[HL7Version.v28] = new[] { "Nearest  pharmacy", "Second nearest pharmacy", "Nearest  lab", "Second nearest lab", "Nearest  dietary location", "Location Alias(es)", "Parent location" };
            validVersionDescriptions[HL7Version.v281] = new[] { "Nearest  pharmacy", "Second nearest pharmacy", "Nearest  lab", "Second nearest lab", "Nearest  dietary location", "Location Alias(es)", "Parent location" };
        }

        /// <summary>
        /// Returns a new zero-length array on each call, with no use of its arguments.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Four one-letter codes for v24 through v281 only, in the order D, T, P, E in every version,
    /// so positions are stable across versions here.
    /// </summary>
    public class LocationServiceCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LocationServiceCodeAttribute()
        {
            // No v23 or v231 key is written, so reading those versions through the indexer throws
            // KeyNotFoundException.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Single-character codes are still strings, so comparisons against a char value need a
            // conversion first.
            validVersionCodes[HL7Version.v24] = new[] { "D", "T", "P", "E" };
            validVersionCodes[HL7Version.v25] = new[] { "D", "T", "P", "E" };
            validVersionCodes[HL7Version.v251] = new[] { "D", "T", "P", "E" };
            validVersionCodes[HL7Version.v26] = new[] { "D", "T", "P", "E" };
            validVersionCodes[HL7Version.v27] = new[] { "D", "T", "P", "E" };
            validVersionCodes[HL7Version.v28] = new[] { "D", "T", "P", "E" };
            validVersionCodes[HL7Version.v281] = new[] { "D", "T", "P", "E" };
            // Paired by index: D is Diagnostic, T is Therapeutic, P is Primary Care, and E is
            // Emergency Room Casualty.
            validVersionDescriptions[HL7Version.v24] = new[] { "Diagnostic", "Therapeutic", "Primary Care", "Emergency Room Casualty" };
            validVersionDescriptions[HL7Version.v25] = new[] { "Diagnostic", "Therapeutic", "Primary Care", "Emergency Room Casualty" };
            validVersionDescriptions[HL7Version.v251] = new[] { "Diagnostic", "Therapeutic", "Primary Care", "Emergency Room Casualty" };
            validVersionDescriptions[HL7Version.v26] = new[] { "Diagnostic", "Therapeutic", "Primary Care", "Emergency Room Casualty" };
            validVersionDescriptions[HL7Version.v27] = new[] { "Diagnostic", "Therapeutic", "Primary Care", "Emergency Room Casualty" };
            validVersionDescriptions[HL7Version.v28] = new[] { "Diagnostic", "Therapeutic", "Primary Care", "Emergency Room Casualty" };
            validVersionDescriptions[HL7Version.v281] = new[] { "Diagnostic", "Therapeutic", "Primary Care", "Emergency Room Casualty" };
        }

        /// <summary>
        /// Returns a fresh empty array on each call.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Covers the same nine versions as the characteristic class, but with single-element arrays
    /// only. It follows the same v251, v26 and v27 split seen in the cost-center and department
    /// classes.
    /// </summary>
    public class LocationStatusAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Unlike the cost-center and department classes, this one includes v231, so all nine
        /// versions resolve through the indexer.
        /// </summary>
        public LocationStatusAttribute()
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
            validVersionCodes[HL7Version.v23] = new[] { "" };
            validVersionCodes[HL7Version.v231] = new[] { "" };
            validVersionCodes[HL7Version.v24] = new[] { "" };
            validVersionCodes[HL7Version.v25] = new[] { "" };
            // Three periods for v251 and v26 and the ellipsis character for v27, each paired at
            // index 0 with No suggested values defined.
            validVersionCodes[HL7Version.v251] = new[] { "..." };
            validVersionCodes[HL7Version.v26] = new[] { "..." };
            validVersionCodes[HL7Version.v27] = new[] { "…" };
            validVersionCodes[HL7Version.v28] = new[] { "" };
            validVersionCodes[HL7Version.v281] = new[] { "" };
            validVersionDescriptions[HL7Version.v23] = new[] { "" };
            validVersionDescriptions[HL7Version.v231] = new[] { "" };
            validVersionDescriptions[HL7Version.v24] = new[] { "" };
            validVersionDescriptions[HL7Version.v25] = new[] { "" };
            // These three descriptions share text but sit in separate arrays, so editing one
            // leaves the other two unchanged.
            validVersionDescriptions[HL7Version.v251] = new[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v26] = new[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v27] = new[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v28] = new[] { "" };
            validVersionDescriptions[HL7Version.v281] = new[] { "" };
        }

        /// <summary>
        /// Returns a new empty array on each call, independent of its inputs.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }

    /// <summary>
    /// Covers only v26, v27, v28 and v281. Any earlier version has no key in any of the three
    /// dictionaries.
    /// </summary>
    public class LotControlAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// All four versions get identical five-element code and description arrays, so a code's
        /// position is the same in each.
        /// </summary>
        public LotControlAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The codes are the strings "1" through "5", not numbers. A boxed int 1 does not equal
            // the string "1", so comparisons must be by text.
            validVersionCodes[HL7Version.v26] = new[] { "1", "2", "3", "4", "5" };
            validVersionCodes[HL7Version.v27] = new[] { "1", "2", "3", "4", "5" };
            validVersionCodes[HL7Version.v28] = new[] { "1", "2", "3", "4", "5" };
            validVersionCodes[HL7Version.v281] = new[] { "1", "2", "3", "4", "5" };
            // Paired by position: "1" is OR Mode Without Operator, "3" is CPD Mode Without
            // Operator, and "5" is Offline Mode.
            validVersionDescriptions[HL7Version.v26] = new[] { "OR Mode Without Operator", "OR Mode with Operator", "CPD Mode Without Operator", "CPD Mode With Operator", "Offline Mode" };
            validVersionDescriptions[HL7Version.v27] = new[] { "OR Mode Without Operator", "OR Mode with Operator", "CPD Mode Without Operator", "CPD Mode With Operator", "Offline Mode" };
            validVersionDescriptions[HL7Version.v28] = new[] { "OR Mode Without Operator", "OR Mode with Operator", "CPD Mode Without Operator", "CPD Mode With Operator", "Offline Mode" };
            validVersionDescriptions[HL7Version.v281] = new[] { "OR Mode Without Operator", "OR Mode with Operator", "CPD Mode Without Operator", "CPD Mode With Operator", "Offline Mode" };
        }

        /// <summary>
        /// Returns a new empty array on each call, reading neither owningObject nor value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
