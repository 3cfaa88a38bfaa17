/*
 * Keeps the HL7 table of transfusion adverse reaction codes for versions v25, v251, v26, v27, v28
 * and v281 as a RuleAttribute, with a description for each code and a table type for each version.
 * The constructor is the only place that fills the three dictionaries. It gives all three the same
 * six version keys, so a version found in one is found in the others. For each version, the code
 * and description arrays are parallel and pair by index. RunRule returns an empty issue array on
 * every call, whatever it is passed.
 */
using System.Collections.Generic;
using TorveNor;
using System.Drawing.Design;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// Each instance builds its own dictionaries and arrays in its constructor, so instances share
    /// no state; after construction the same six versions are keys in all three fields.
    /// </summary>
    public class TransfusionAdverseReactionAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps a version to its list of codes. Each of the six versions gets a 19-element array
        /// with the same content, and each array is a separate instance.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Maps a version to descriptions that line up by position with validVersionCodes for that
        /// version, so both arrays must keep the same length and order whenever either one is
        /// edited.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Records for each version whether the table is a User or HL7 table; every version in this
        /// class is marked User.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        
        /// <summary>
        /// Fills the tables through the Dictionary indexer, which adds a key or overwrites it. A
        /// repeated version key would keep only the last assignment instead of throwing as Add
        /// would. Versions such as v23 or v24 are never added, so an indexer lookup for them throws
        /// KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        public TransfusionAdverseReactionAttribute(): base()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
 
            // The 19 codes for v25. The lines below repeat the same list for each newer version,
            // so a change to the code set must be made on all six lines to keep the versions
            // consistent.
            validVersionCodes[HL7Version.v25] = new[] { "ABOINC", "ACUTHEHTR", "ALLERGIC1", "ALLERGIC2", "ALLERGICR", "ANAPHYLAC", "BACTCONTAM", "DELAYEDHTR", "DELAYEDSTR", "GVHD", "HYPOTENS", "NONHTR1", "NONHTR2", "NONHTRREC", "NONIMMUNE", "NONSPEC", "NORXN", "PTP", "VOLOVER" };
            validVersionCodes[HL7Version.v251] = new[] { "ABOINC", "ACUTHEHTR", "ALLERGIC1", "ALLERGIC2", "ALLERGICR", "ANAPHYLAC", "BACTCONTAM", "DELAYEDHTR", "DELAYEDSTR", "GVHD", "HYPOTENS", "NONHTR1", "NONHTR2", "NONHTRREC", "NONIMMUNE", "NONSPEC", "NORXN", "PTP", "VOLOVER" };
            validVersionCodes[HL7Version.v26] = new[] { "ABOINC", "ACUTHEHTR", "ALLERGIC1", "ALLERGIC2", "ALLERGICR", "ANAPHYLAC", "BACTCONTAM", "DELAYEDHTR", "DELAYEDSTR", "GVHD", "HYPOTENS", "NONHTR1", "NONHTR2", "NONHTRREC", "NONIMMUNE", "NONSPEC", "NORXN", "PTP", "VOLOVER" };
            validVersionCodes[HL7Version.v27] = new[] { "ABOINC", "ACUTHEHTR", "ALLERGIC1", "ALLERGIC2", "ALLERGICR", "ANAPHYLAC", "BACTCONTAM", "DELAYEDHTR", "DELAYEDSTR", "GVHD", "HYPOTENS", "NONHTR1", "NONHTR2", "NONHTRREC", "NONIMMUNE", "NONSPEC", "NORXN", "PTP", "VOLOVER" };
            validVersionCodes[HL7Version.v28] = new[] { "ABOINC", "ACUTHEHTR", "ALLERGIC1", "ALLERGIC2", "ALLERGICR", "ANAPHYLAC", "BACTCONTAM", "DELAYEDHTR", "DELAYEDSTR", "GVHD", "HYPOTENS", "NONHTR1", "NONHTR2", "NONHTRREC", "NONIMMUNE", "NONSPEC", "NORXN", "PTP", "VOLOVER" };
            validVersionCodes[HL7Version.v281] = new[] { "ABOINC", "ACUTHEHTR", "ALLERGIC1", "ALLERGIC2", "ALLERGICR", "ANAPHYLAC", "BACTCONTAM", "DELAYEDHTR", "DELAYEDSTR", "GVHD", "HYPOTENS", "NONHTR1", "NONHTR2", "NONHTRREC", "NONIMMUNE", "NONSPEC", "NORXN", "PTP", "VOLOVER" };
            
            // Descriptions pair by index with the codes above: index 10 is "HYPOTENS" with
            // "Non-hemolytic Hypotensive Reaction", and index 18 is "VOLOVER" with the volume
            // overload text. Inserting a code without inserting its description at the same
            // position shifts every pair after it.
            validVersionDescriptions[HL7Version.v25] = new[] { "ABO Incompatible Transfusion Reaction", "Acute Hemolytic Transfusion Reaction", "Allergic Reaction - First", "Allergic Reaction - Recurrent", "Allergic Reaction - Repeating", "Anaphylactic Reaction", "Reaction to Bacterial Contamination", "Delayed Hemolytic Transfusion Reaction", "Delayed Serological Transfusion Reaction", "Graft vs Host Disease - Transfusion - Associated", "Non-hemolytic Hypotensive Reaction", "Non-Hemolytic Fever Chill Transfusion Reaction - First", "Non-Hemolytic Fever Chill Transfusion Reaction - Recurrent", "Non-Hemolytic Fever Chill Transfusion Reaction - Repeating", "Non-Immune Hemolysis", "Non-Specific, Non-Hemolytic Transfusion Reaction", "No Evidence of Transfusion Reaction", "Posttransfusion Purpura", "Symptoms most likely due to volume overload" };
            validVersionDescriptions[HL7Version.v251] = new[] { "ABO Incompatible Transfusion Reaction", "Acute Hemolytic Transfusion Reaction", "Allergic Reaction - First", "Allergic Reaction - Recurrent", "Allergic Reaction - Repeating", "Anaphylactic Reaction", "Reaction to Bacterial Contamination", "Delayed Hemolytic Transfusion Reaction", "Delayed Serological Transfusion Reaction", "Graft vs Host Disease - Transfusion - Associated", "Non-hemolytic Hypotensive Reaction", "Non-Hemolytic Fever Chill Transfusion Reaction - First", "Non-Hemolytic Fever Chill Transfusion Reaction - Recurrent", "Non-Hemolytic Fever Chill Transfusion Reaction - Repeating", "Non-Immune Hemolysis", "Non-Specific, Non-Hemolytic Transfusion Reaction", "No Evidence of Transfusion Reaction", "Posttransfusion Purpura", "Symptoms most likely due to volume overload" };
            validVersionDescriptions[HL7Version.v26] = new[] { "ABO Incompatible Transfusion Reaction", "Acute Hemolytic Transfusion Reaction", "Allergic Reaction - First", "Allergic Reaction - Recurrent", "Allergic Reaction - Repeating", "Anaphylactic Reaction", "Reaction to Bacterial Contamination", "Delayed Hemolytic Transfusion Reaction", "Delayed Serological Transfusion Reaction", "Graft vs Host Disease - Transfusion - Associated", "Non-hemolytic Hypotensive Reaction", "Non-Hemolytic Fever Chill Transfusion Reaction - First", "Non-Hemolytic Fever Chill Transfusion Reaction - Recurrent", "Non-Hemolytic Fever Chill Transfusion Reaction - Repeating", "Non-Immune Hemolysis", "Non-Specific, Non-Hemolytic Transfusion Reaction", "No Evidence of Transfusion Reaction", "Posttransfusion Purpura", "Symptoms most likely due to volume overload" };
            validVersionDescriptions[HL7Version.v27] = new[] { "ABO Incompatible Transfusion Reaction", "Acute Hemolytic Transfusion Reaction", "Allergic Reaction - First", "Allergic Reaction - Recurrent", "Allergic Reaction - Repeating", "Anaphylactic Reaction", "Reaction to Bacterial Contamination", "Delayed Hemolytic Transfusion Reaction", "Delayed Serological Transfusion Reaction", "Graft vs Host Disease - Transfusion - Associated", "Non-hemolytic Hypotensive Reaction", "Non-Hemolytic Fever Chill Transfusion Reaction - First", "Non-Hemolytic Fever Chill Transfusion Reaction - Recurrent", "Non-Hemolytic Fever Chill Transfusion Reaction - Repeating", "Non-Immune Hemolysis", "Non-Specific, Non-Hemolytic Transfusion Reaction", "No Evidence of Transfusion Reaction", "Posttransfusion Purpura", "Symptoms most likely due to volume overload" };
            validVersionDescriptions[HL7Version.v28] = new[] { "ABO Incompatible Transfusion Reaction", "Acute Hemolytic Transfusion Reaction", "Allergic Reaction - First", "Allergic Reaction - Recurrent", "Allergic Reaction - Repeating", "Anaphylactic Reaction", "Reaction to Bacterial Contamination", "Delayed Hemolytic Transfusion Reaction", "Delayed Serological Transfusion Reaction", "Graft vs Host Disease - Transfusion - Associated", "Non-hemolytic Hypotensive Reaction", "Non-Hemolytic Fever Chill Transfusion Reaction - First", "Non-Hemolytic Fever Chill Transfusion Reaction - Recurrent", "Non-Hemolytic Fever Chill Transfusion Reaction - Repeating", "Non-Immune Hemolysis", "Non-Specific, Non-Hemolytic Transfusion Reaction", "No Evidence of Transfusion Reaction", "Posttransfusion Purpura", "Symptoms most likely due to volume overload" };
            validVersionDescriptions[HL7Version.v281] = new[] { "ABO Incompatible Transfusion Reaction", "Acute Hemolytic Transfusion Reaction", "Allergic Reaction - First", "Allergic Reaction - Recurrent", "Allergic Reaction - Repeating", "Anaphylactic Reaction", "Reaction to Bacterial Contamination", "Delayed Hemolytic Transfusion Reaction", "Delayed Serological Transfusion Reaction", "Graft vs Host Disease - Transfusion - Associated", "Non-hemolytic Hypotensive Reaction", "Non-Hemolytic Fever Chill Transfusion Reaction - First", "Non-Hemolytic Fever Chill Transfusion Reaction - Recurrent", "Non-Hemolytic Fever Chill Transfusion Reaction - Repeating", "Non-Immune Hemolysis", "Non-Specific, Non-Hemolytic Transfusion Reaction", "No Evidence of Transfusion Reaction", "Posttransfusion Purpura", "Symptoms most likely due to volume overload" };
        }

        /// <summary>
        /// Ignores name, owningObject and value and returns a new zero-length array, so this
        /// attribute reports no validation issues for any value, null included.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];    
        }

    }
}
