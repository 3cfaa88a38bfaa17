/*
 * Keeps a validation rule attribute's lookup table of visit purge status codes and their
 * descriptions for each HL7 version from v23 through v281. The constructor fills three private
 * dictionaries keyed by HL7Version with the same nine keys: the allowed codes, the description for
 * each code at the same array index, and the table type for that version. RunRule overrides the
 * RuleAttribute member that receives a property name, its owning object and its value, and it
 * returns an empty array of issues.
 */
using TorveNor;
using System.Collections.Generic;
    
namespace FenveLix
{
    public class PurgeStatusCodeAttribute : RuleAttribute
    {
    
        /// <summary>
        /// Allowed codes per version. Each version gets its own array instance. The order inside an
        /// array matters because validVersionDescriptions is read by the same index.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Text for the code at the same index in validVersionCodes, so a version's two arrays must
        /// stay equal in length and matching in order. For v23, index 0 pairs "D" with the deletion
        /// text; from v231 on, index 0 is "P" with the purge text.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table type per version; every version here maps to User. A version with no entry is not
        /// a key, so reading it through the indexer throws KeyNotFoundException, while TryGetValue
        /// returns false.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
    
        /// <summary>
        /// Fills all three maps for the same versions, so a version present in one map is present
        /// in the others. Assigning through the indexer replaces an existing entry instead of
        /// throwing, so setting a version twice keeps the last value.
        /// </summary>
        public PurgeStatusCodeAttribute() : base()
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
            // v23 lists its codes as D, I, P, but later versions list P, D, I. The descriptions
            // follow each version's own order, so an index found in one version's codes cannot be
            // reused to read another version's descriptions.
            validVersionCodes[HL7Version.v23]= new[] { "D", "I", "P"};
            validVersionCodes[HL7Version.v231]= new[] { "P", "D", "I"};
            validVersionCodes[HL7Version.v24]= new[] { "P", "D", "I"};
            validVersionCodes[HL7Version.v25]= new[] { "P", "D", "I"};
            validVersionCodes[HL7Version.v251]= new[] { "P", "D", "I"};
            validVersionCodes[HL7Version.v26]= new[] { "P", "D", "I"};
            validVersionCodes[HL7Version.v27]= new[] { "P", "D", "I"};
            validVersionCodes[HL7Version.v28]= new[] { "P", "D", "I"};
            validVersionCodes[HL7Version.v281]= new[] { "P", "D", "I"};
            validVersionDescriptions[HL7Version.v23]= new[] { "The visit is marked for deletion and the user cannot enter new data against it", "The visit is marked inactive and the user cannot enter new data against it", "Marked for purge.  User is no longer able to update the visit."};
            validVersionDescriptions[HL7Version.v231]= new[] { "Marked for purge.  User is no longer able to update the visit.", "The visit is marked for deletion and the user cannot enter new data against it.", "The visit is marked inactive and the user cannot enter new data against it."};
            validVersionDescriptions[HL7Version.v24]= new[] { "Marked for purge.  User is no longer able to update the visit.", "The visit is marked for deletion and the user cannot enter new data against it.", "The visit is marked inactive and the user cannot enter new data against it."};
            validVersionDescriptions[HL7Version.v25]= new[] { "Marked for purge.  User is no longer able to update the visit.", "The visit is marked for deletion and the user cannot enter new data against it.", "The visit is marked inactive and the user cannot enter new data against it."};
            validVersionDescriptions[HL7Version.v251]= new[] { "Marked for purge.  User is no longer able to update the visit.", "The visit is marked for deletion and the user cannot enter new data against it.", "The visit is marked inactive and the user cannot enter new data against it."};
            validVersionDescriptions[HL7Version.v26]= new[] { "Marked for purge.  User is no longer able to update the visit.", "The visit is marked for deletion and the user cannot enter new data against it.", "The visit is marked inactive and the user cannot enter new data against it."};
            validVersionDescriptions[HL7Version.v27]= new[] { "Marked for purge.  User is no longer able to update the visit.", "The visit is marked for deletion and the user cannot enter new data against it.", "The visit is marked inactive and the user cannot enter new data against it."};
            validVersionDescriptions[HL7Version.v28]= new[] { "Marked for purge.  User is no longer able to update the visit.", "The visit is marked for deletion and the user cannot enter new data against it.", "The visit is marked inactive and the user cannot enter new data against it."};
            validVersionDescriptions[HL7Version.v281]= new[] { "Marked for purge.  User is no longer able to update the visit.", "The visit is marked for deletion and the user cannot enter new data against it.", "The visit is marked inactive and the user cannot enter new data against it."};
        }

        
        /// <summary>
        /// The result does not depend on the name, owner or value passed in. A new zero-length
        /// array is returned rather than null, so callers can count or loop over it without a null
        /// check.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
