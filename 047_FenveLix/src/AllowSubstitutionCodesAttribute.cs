/*
 * Builds, for each HL7 version from v23 through v281, a table type and two parallel arrays: the
 * allowed-substitution codes and their descriptions. These are held in three per-instance
 * dictionaries keyed by HL7Version. The constructor fills every dictionary, so the tables are
 * complete as soon as an instance exists. Within one version, the description at an index belongs
 * to the code at the same index, as the text of each pair shows. RunRule does not consult these
 * tables and returns an empty issue array on every call.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// The HL7 version 2.3.1 user defined table 0166 - Allow substitution codes.
    /// The HL7 version 2.3.1 user defined table 0535 - Allow substitution codes applies to HL7 versions 2.4, 2.5, 2.5,1, 2.6, 2.7, 2.8 and 2.8.1. 
    /// </summary>
    public class AllowSubstitutionCodesAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each version to its list of codes. Order matters because the same index in
        /// validVersionDescriptions holds the matching text.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();

        /// <summary>
        /// Descriptions per version, kept index-aligned with validVersionCodes. For example, in v23
        /// index 0 is CONFIRM in one dictionary and the 'Contact the Placer Contact Person' text in
        /// the other.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

        /// <summary>
        /// Records the table type of each version; all nine versions here map to HL7TableType.User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();


        /// <summary>
        /// Constructor.
        /// </summary>
        public AllowSubstitutionCodesAttribute() : base()
        {
            // Indexer assignment adds the key or overwrites an existing value, so assigning the
            // same version twice replaces the entry instead of throwing as Dictionary.Add would.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v23 uses upper-case codes in alphabetical order (CONFIRM, NO, NOTIFY, YES), while
            // v231 onward use mixed case in another order. A case-sensitive comparison would treat
            // 'NO' and 'No' as different values.
            validVersionCodes[HL7Version.v23] = new[]{
                "CONFIRM",
                "NO",
                "NOTIFY",
                "YES"
            };
            // From v231 through v27 the four codes are No, Confirm, Notify, Yes. 'No' sits at
            // index 0 here but at index 1 in v23, so an index taken from one version cannot be
            // reused in another.
            validVersionCodes[HL7Version.v231] = new[]{
                "No",
                "Confirm",
                "Notify",
                "Yes"
            };
            validVersionCodes[HL7Version.v24] = new[]{
                "No",
                "Confirm",
                "Notify",
                "Yes"
            };
            validVersionCodes[HL7Version.v25] = new[]{
                "No",
                "Confirm",
                "Notify",
                "Yes"
            };
            validVersionCodes[HL7Version.v251] = new[]{
                "No",
                "Confirm",
                "Notify",
                "Yes"
            };
            validVersionCodes[HL7Version.v26] = new[]{
                "No",
                "Confirm",
                "Notify",
                "Yes"
            };
            validVersionCodes[HL7Version.v27] = new[]{
                "No",
                "Confirm",
                "Notify",
                "Yes"
            };
            // v28 and v281 hold a single element each, matched by a single element in their
            // description arrays, so the lengths of the two arrays still agree for these versions.
            validVersionCodes[HL7Version.v28] = new[]{
                ""
            };
            validVersionCodes[HL7Version.v281] = new[]{
                ""
            };

            // v23 descriptions follow the v23 code order. Contact, not allowed, Notify and allowed
            // pair with CONFIRM, NO, NOTIFY and YES respectively.
            validVersionDescriptions[HL7Version.v23] = new[]{
                "Contact the Placer Contact Person prior to making any substitutions of this resource",
                "Substitution of this resource is not allowed",
                "Notify the Placer Contact Person, through normal institutional procedures, that a substitution of this resource has been made",
                "Substitution of this resource is allowed"
            };
            // Reordered to follow the v231 code order, so index 0 is the 'not allowed' text that
            // belongs to 'No' and index 1 the 'Contact' text for 'Confirm'.
            validVersionDescriptions[HL7Version.v231] = new[]{
                "Substitution of this resource is not allowed",
                "Contact the Placer Contact Person prior to making any substitutions of this resource",
                "Notify the Placer Contact Person, through normal institutional procedures, that a substitution of this resource has been made",
                "Substitution of this resource is allowed"
            };
            validVersionDescriptions[HL7Version.v24] = new[]{
                "Substitution of this resource is not allowed",
                "Contact the Placer Contact Person prior to making any substitutions of this resource",
                "Notify the Placer Contact Person, through normal institutional procedures, that a substitution of this resource has been made",
                "Substitution of this resource is allowed"
            };
            validVersionDescriptions[HL7Version.v25] = new[]{
                "Substitution of this resource is not allowed",
                "Contact the Placer Contact Person prior to making any substitutions of this resource",
                "Notify the Placer Contact Person, through normal institutional procedures, that a substitution of this resource has been made",
                "Substitution of this resource is allowed"
            };
            validVersionDescriptions[HL7Version.v251] = new[]{
                "Substitution of this resource is not allowed",
                "Contact the Placer Contact Person prior to making any substitutions of this resource",
                "Notify the Placer Contact Person, through normal institutional procedures, that a substitution of this resource has been made",
                "Substitution of this resource is allowed"
            };					
            validVersionDescriptions[HL7Version.v26] = new[]{
                "Substitution of this resource is not allowed",
                "Contact the Placer Contact Person prior to making any substitutions of this resource",
                "Notify the Placer Contact Person, through normal institutional procedures, that a substitution of this resource has been made",
                "Substitution of this resource is allowed"
            };
            validVersionDescriptions[HL7Version.v27] = new[]{						
                "Substitution of this resource is not allowed",
                "Contact the Placer Contact Person prior to making any substitutions of this resource",
                "Notify the Placer Contact Person, through normal institutional procedures, that a substitution of this resource has been made",
                "Substitution of this resource is allowed"
            };
            validVersionDescriptions[HL7Version.v28] = new[]{						
                ""
            };
            validVersionDescriptions[HL7Version.v281] = new[]{						
                ""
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
            // Returns a new empty array whatever the arguments, so callers always receive zero
            // issues and never a null result.
            return new ValidationIssue[]{};
        }
    }




}
