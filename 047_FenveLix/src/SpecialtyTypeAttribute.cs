/*
 * Keeps a 26-entry specialty code table for nine HL7 versions (v23, v231, and v24 through v281),
 * each with its descriptions and a User table type. The constructor fills the three maps with the
 * same version keys, and RunRule, the RuleAttribute override, returns collected issues as an
 * array. The 26 codes are the same in every version. v23 lists them alphabetically, while v231
 * onward share a different order, and the descriptions follow whichever order their own version
 * uses. Code and description therefore pair only by position within one version.
 */
using TorveNor;
using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
    public class SpecialtyTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// For each version, codes are held in the order that the same version's
        /// validVersionDescriptions follows. Both arrays have 26 entries, so any index valid in one
        /// is valid in the other.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions differ between v23 and later versions in capitalization as well as order.
        /// For example, v23 has "Walk-In Clinic" while v231 on has "Walk-in clinic", so a
        /// case-sensitive comparison of descriptions across versions does not match.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version present maps to User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SpecialtyTypeAttribute()
        {
            // The same nine keys reappear in the two maps below, so finding a version in this map
            // tells you the others hold it as well.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;


            // v23 is alphabetical by code. "PSY" sits at index 22 and pairs with "Psychiatric" at
            // index 22 of the v23 descriptions.
            validVersionCodes[HL7Version.v23] = new string[] { "ALC", "AMB", "CAN", "CAR", "CCR", "CHI", "EDI", "EMR", "FPC", "INT", "ISO", "NAT", "NBI", "OBG", "OBS", "OTH", "PED", "PHY", "PIN", "PPS", "PRE", "PSI", "PSY", "REH", "SUR", "WIC" };
            // v231 reorders the same 26 codes. "PSY" moves to index 1 and pairs with "Psychiatric"
            // at index 1, so an index worked out for v23 gives a different code here (index 1 is
            // "AMB" in v23).
            validVersionCodes[HL7Version.v231] = new string[] { "AMB", "PSY", "PPS", "REH", "PRE", "ISO", "OBG", "PIN", "INT", "SUR", "PSI", "EDI", "CAR", "NBI", "CCR", "PED", "EMR", "OBS", "WIC", "PHY", "ALC", "FPC", "CHI", "CAN", "NAT", "OTH" };
            // v24 through v281 repeat the v231 order exactly, so an index found for any of these
            // versions gives the same code in the others.
            validVersionCodes[HL7Version.v24] = new string[] { "AMB", "PSY", "PPS", "REH", "PRE", "ISO", "OBG", "PIN", "INT", "SUR", "PSI", "EDI", "CAR", "NBI", "CCR", "PED", "EMR", "OBS", "WIC", "PHY", "ALC", "FPC", "CHI", "CAN", "NAT", "OTH" };
            validVersionCodes[HL7Version.v25] = new string[] { "AMB", "PSY", "PPS", "REH", "PRE", "ISO", "OBG", "PIN", "INT", "SUR", "PSI", "EDI", "CAR", "NBI", "CCR", "PED", "EMR", "OBS", "WIC", "PHY", "ALC", "FPC", "CHI", "CAN", "NAT", "OTH" };
            validVersionCodes[HL7Version.v251] = new string[] { "AMB", "PSY", "PPS", "REH", "PRE", "ISO", "OBG", "PIN", "INT", "SUR", "PSI", "EDI", "CAR", "NBI", "CCR", "PED", "EMR", "OBS", "WIC", "PHY", "ALC", "FPC", "CHI", "CAN", "NAT", "OTH" };
            validVersionCodes[HL7Version.v26] = new string[] { "AMB", "PSY", "PPS", "REH", "PRE", "ISO", "OBG", "PIN", "INT", "SUR", "PSI", "EDI", "CAR", "NBI", "CCR", "PED", "EMR", "OBS", "WIC", "PHY", "ALC", "FPC", "CHI", "CAN", "NAT", "OTH" };
            validVersionCodes[HL7Version.v27] = new string[] { "AMB", "PSY", "PPS", "REH", "PRE", "ISO", "OBG", "PIN", "INT", "SUR", "PSI", "EDI", "CAR", "NBI", "CCR", "PED", "EMR", "OBS", "WIC", "PHY", "ALC", "FPC", "CHI", "CAN", "NAT", "OTH" };
            validVersionCodes[HL7Version.v28] = new string[] { "AMB", "PSY", "PPS", "REH", "PRE", "ISO", "OBG", "PIN", "INT", "SUR", "PSI", "EDI", "CAR", "NBI", "CCR", "PED", "EMR", "OBS", "WIC", "PHY", "ALC", "FPC", "CHI", "CAN", "NAT", "OTH" };
            validVersionCodes[HL7Version.v281] = new string[] { "AMB", "PSY", "PPS", "REH", "PRE", "ISO", "OBG", "PIN", "INT", "SUR", "PSI", "EDI", "CAR", "NBI", "CCR", "PED", "EMR", "OBS", "WIC", "PHY", "ALC", "FPC", "CHI", "CAN", "NAT", "OTH" };

            // These are ordered by code, not by description. For example, index 17 holds
            // "General/Family Practice" because it pairs with "PHY", which is why the descriptions
            // do not read alphabetically.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Allergy", "Ambulatory", "Cancer", "Coronary/Cardiac Care", "Critical Care", "Chiropractic", "Education", "Emergency", "Family Planning", "Intensive Care", "Isolation", "Naturopathic",
                "Newborn, Nursery, Infants", "Obstetrics, Gynecology", "Observation", "Other Specialty", "Pediatrics", "General/Family Practice", "Pediatric/Neonatal Intensive Care", "Pediatric Psychiatric", "Pediatric Rehabilitation", "Psychiatric Intensive Care", "Psychiatric", "Rehabilitation", "Surgery", "Walk-In Clinic" };
            // Follows the v231 code order. For example, index 20 "ALC" pairs with "Allergy", which
            // sits at index 0 in the v23 descriptions.
            validVersionDescriptions[HL7Version.v231] = new string[] { "Ambulatory", "Psychiatric", "Pediatric psychiatric", "Rehabilitation", "Pediatric rehabilitation", "Isolation", "Obstetrics, gynecology", "Pediatric/neonatal intensive care", "Intensive care", "Surgery",
                "Psychiatric intensive care", "Education", "Coronary/cardiac care", "Newborn, nursery, infants", "Critical care", "Pediatrics", "Emergency", "Observation", "Walk-in clinic", "General/family practice", "Allergy", "Family planning", "Chiropractic", "Cancer", "Naturopathic", "Other specialty" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Ambulatory", "Psychiatric", "Pediatric psychiatric", "Rehabilitation", "Pediatric rehabilitation", "Isolation", "Obstetrics, gynecology", "Pediatric/neonatal intensive care", "Intensive care", "Surgery",
                "Psychiatric intensive care", "Education", "Coronary/cardiac care", "Newborn, nursery, infants", "Critical care", "Pediatrics", "Emergency", "Observation", "Walk-in clinic", "General/family practice", "Allergy", "Family planning", "Chiropractic", "Cancer", "Naturopathic", "Other specialty" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Ambulatory", "Psychiatric", "Pediatric psychiatric", "Rehabilitation", "Pediatric rehabilitation", "Isolation", "Obstetrics, gynecology", "Pediatric/neonatal intensive care", "Intensive care", "Surgery",
                "Psychiatric intensive care", "Education", "Coronary/cardiac care", "Newborn, nursery, infants", "Critical care", "Pediatrics", "Emergency", "Observation", "Walk-in clinic", "General/family practice", "Allergy", "Family planning", "Chiropractic", "Cancer", "Naturopathic", "Other specialty" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Ambulatory", "Psychiatric", "Pediatric psychiatric", "Rehabilitation", "Pediatric rehabilitation", "Isolation", "Obstetrics, gynecology", "Pediatric/neonatal intensive care", "Intensive care", "Surgery",
                "Psychiatric intensive care", "Education", "Coronary/cardiac care", "Newborn, nursery, infants", "Critical care", "Pediatrics", "Emergency", "Observation", "Walk-in clinic", "General/family practice", "Allergy", "Family planning", "Chiropractic", "Cancer", "Naturopathic", "Other specialty" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Ambulatory", "Psychiatric", "Pediatric psychiatric", "Rehabilitation", "Pediatric rehabilitation", "Isolation", "Obstetrics, gynecology", "Pediatric/neonatal intensive care", "Intensive care", "Surgery",
                "Psychiatric intensive care", "Education", "Coronary/cardiac care", "Newborn, nursery, infants", "Critical care", "Pediatrics", "Emergency", "Observation", "Walk-in clinic", "General/family practice", "Allergy", "Family planning", "Chiropractic", "Cancer", "Naturopathic", "Other specialty" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Ambulatory", "Psychiatric", "Pediatric psychiatric", "Rehabilitation", "Pediatric rehabilitation", "Isolation", "Obstetrics, gynecology", "Pediatric/neonatal intensive care", "Intensive care", "Surgery",
                "Psychiatric intensive care", "Education", "Coronary/cardiac care", "Newborn, nursery, infants", "Critical care", "Pediatrics", "Emergency", "Observation", "Walk-in clinic", "General/family practice", "Allergy", "Family planning", "Chiropractic", "Cancer", "Naturopathic", "Other specialty" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Ambulatory", "Psychiatric", "Pediatric psychiatric", "Rehabilitation", "Pediatric rehabilitation", "Isolation", "Obstetrics, gynecology", "Pediatric/neonatal intensive care", "Intensive care", "Surgery",
                "Psychiatric intensive care", "Education", "Coronary/cardiac care", "Newborn, nursery, infants", "Critical care", "Pediatrics", "Emergency", "Observation", "Walk-in clinic", "General/family practice", "Allergy", "Family planning", "Chiropractic", "Cancer", "Naturopathic", "Other specialty" };
            // This is the last of the identical description arrays. Editing an entry for one
            // version means editing that version's code at the same index too, or the pairing
            // shifts.
            validVersionDescriptions[HL7Version.v281] = new string[] { "Ambulatory", "Psychiatric", "Pediatric psychiatric", "Rehabilitation", "Pediatric rehabilitation", "Isolation", "Obstetrics, gynecology", "Pediatric/neonatal intensive care", "Intensive care", "Surgery",
                "Psychiatric intensive care", "Education", "Coronary/cardiac care", "Newborn, nursery, infants", "Critical care", "Pediatrics", "Emergency", "Observation", "Walk-in clinic", "General/family practice", "Allergy", "Family planning", "Chiropractic", "Cancer", "Naturopathic", "Other specialty" };
        }

        /// <summary>
        /// Returns the issues collected in result as an array. When the list is empty, callers
        /// receive a zero-length array and can iterate it without a null check.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var result = new List<ValidationIssue>();

            return result.ToArray();
        }
    }
}
