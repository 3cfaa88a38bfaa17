/*
 * Keeps a special-handling code table for HL7 versions v24 through v281, pairing each code with
 * its description by array position and recording whether that version's table is an HL7 or a User
 * table. Only the constructor writes the three maps, so they are complete once construction
 * returns; RunRule, the hook inherited from RuleAttribute, then returns its issues as an array.
 * None of the maps has a v23 key. The table changes shape at v25: v24 lists six codes, while v25
 * and later list seventeen in a different order.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class SpecialHandlingCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// For any one version, this array has the same length as the matching entry in
        /// validVersionDescriptions (6 for v24, 17 for the rest). That keeps a shared index in
        /// range for both arrays.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Records per version whether the table is HL7 or User. The value switches from HL7 to
        /// User at v251.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SpecialHandlingCodeAttribute()
        {
            // Keys start at v24. The Dictionary indexer throws KeyNotFoundException for an absent
            // key such as v23, while TryGetValue returns false.
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            // From v251 on, the type is User, while the code list stays the same seventeen entries
            // as v25.
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Six v24 codes, each tied to the description at the same position. For example, index
            // 0 "PRTL" pairs with "Protect from light", and index 5 "C37" pairs with the 37C
            // entry.
            validVersionCodes[HL7Version.v24] = new string[] { "PRTL", "CFRZ", "CATM", "CREF", "CAMB", "C37" };
            // From v25 the list grows to seventeen and is reordered. "PRTL" moves from index 0 to
            // index 10 and is still paired with "Protect from light", now at index 10 of the v25
            // descriptions.
            validVersionCodes[HL7Version.v25] = new string[] { "C37", "AMB", "CAMB", "REF", "CREF", "FRZ", "CFRZ", "DFRZ", "UFRZ", "NTR", "PRTL", "CATM", "DRY", "PSO", "PSA", "UPR", "MTLF" };
            validVersionCodes[HL7Version.v251] = new string[] { "C37", "AMB", "CAMB", "REF", "CREF", "FRZ", "CFRZ", "DFRZ", "UFRZ", "NTR", "PRTL", "CATM", "DRY", "PSO", "PSA", "UPR", "MTLF" };
            validVersionCodes[HL7Version.v26] = new string[] { "C37", "AMB", "CAMB", "REF", "CREF", "FRZ", "CFRZ", "DFRZ", "UFRZ", "NTR", "PRTL", "CATM", "DRY", "PSO", "PSA", "UPR", "MTLF" };
            validVersionCodes[HL7Version.v27] = new string[] { "C37", "AMB", "CAMB", "REF", "CREF", "FRZ", "CFRZ", "DFRZ", "UFRZ", "NTR", "PRTL", "CATM", "DRY", "PSO", "PSA", "UPR", "MTLF" };
            validVersionCodes[HL7Version.v28] = new string[] { "C37", "AMB", "CAMB", "REF", "CREF", "FRZ", "CFRZ", "DFRZ", "UFRZ", "NTR", "PRTL", "CATM", "DRY", "PSO", "PSA", "UPR", "MTLF" };
            validVersionCodes[HL7Version.v281] = new string[] { "C37", "AMB", "CAMB", "REF", "CREF", "FRZ", "CFRZ", "DFRZ", "UFRZ", "NTR", "PRTL", "CATM", "DRY", "PSO", "PSA", "UPR", "MTLF" };

            // Descriptions follow the code order of the same version. A lookup must read both
            // arrays with the same version key, since positions differ between v24 and v25.
            validVersionDescriptions[HL7Version.v24] = new string[] { "Protect from light", "Critical Frozen", "Critical do not expose to atmosphere - Do not uncap", "Critical refrigerated", "Critical ambient temperature", "Critical maintain at 37C (e.g., cryoglobulin specimen" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Body temperature", "Ambient temperature", "Critical ambient temperature", "Refrigerated temperature", "Critical refrigerated temperature", "Frozen temperature", "Critical frozen temperature", "Deep frozen", "Ultra frozen", "Liquid nitrogen", "Protect from light", "Protect from air", "Dry", "No shock", "Do not shake", "Upright", "Metal Free" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Body temperature", "Ambient temperature", "Critical ambient temperature", "Refrigerated temperature", "Critical refrigerated temperature", "Frozen temperature", "Critical frozen temperature", "Deep frozen", "Ultra frozen", "Liquid nitrogen", "Protect from light", "Protect from air", "Dry", "No shock", "Do not shake", "Upright", "Metal Free" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Body temperature", "Ambient temperature", "Critical ambient temperature", "Refrigerated temperature", "Critical refrigerated temperature", "Frozen temperature", "Critical frozen temperature", "Deep frozen", "Ultra frozen", "Liquid nitrogen", "Protect from light", "Protect from air", "Dry", "No shock", "Do not shake", "Upright", "Metal Free" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Body temperature", "Ambient temperature", "Critical ambient temperature", "Refrigerated temperature", "Critical refrigerated temperature", "Frozen temperature", "Critical frozen temperature", "Deep frozen", "Ultra frozen", "Liquid nitrogen", "Protect from light", "Protect from air", "Dry", "No shock", "Do not shake", "Upright", "Metal Free" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Body temperature", "Ambient temperature", "Critical ambient temperature", "Refrigerated temperature", "Critical refrigerated temperature", "Frozen temperature", "Critical frozen temperature", "Deep frozen", "Ultra frozen", "Liquid nitrogen", "Protect from light", "Protect from air", "Dry", "No shock", "Do not shake", "Upright", "Metal Free" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Body temperature", "Ambient temperature", "Critical ambient temperature", "Refrigerated temperature", "Critical refrigerated temperature", "Frozen temperature", "Critical frozen temperature", "Deep frozen", "Ultra frozen", "Liquid nitrogen", "Protect from light", "Protect from air", "Dry", "No shock", "Do not shake", "Upright", "Metal Free" };
        }

        /// <summary>
        /// Overrides the RuleAttribute hook. Issues collected in result are returned as an array,
        /// which is a fresh zero-length array when the list stays empty, never null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var result = new List<ValidationIssue>();

            return result.ToArray();
        }
    }
}
