/*
 * Holds, for nine message versions from v23 through v281, a table of twelve Status of Evaluation
 * codes with their descriptions, and marks every one of those tables as HL7-defined rather than
 * User-defined. The constructor fills three dictionaries that share the same version keys, and the
 * code and description arrays for a version pair up by position. RunRule is the override that
 * validates a property value, and it returns an empty array for any input, which its contract
 * defines as success. Each attribute instance builds its own copies of these tables when it is
 * constructed.
 */
using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
    /// <summary>
    /// Validation for Status of Evaluation in messages version 2.3.x - 2.8.x.
    /// </summary>
    public class StatusofEvaluationAttribute : RuleAttribute {
        // Dictionary of Valid Codes for each HL7Version, array values of the dictionary are the valid codes for the key HL7Version.
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        // Dictionary of Valid Descriptions for each HL7Version, array values of the dictionary are the valid descriptions for the key version.
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Maps each version to its table kind. It uses the same key set as the two array
        /// dictionaries above, so a version present in one of the three is present in all of them.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Default constructor, assigns the correct codes and descriptions for each HL7Version defined in this validation rule.
        /// </summary>
        public StatusofEvaluationAttribute() {
            // Nine versions are registered here, from v23 to v281. A version outside this set,
            // such as one older than v23, has no entry: reading it through the dictionary indexer
            // throws KeyNotFoundException, while TryGetValue returns false.
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            // Each indexer assignment adds a key or replaces an existing value. If a version were
            // set twice, the later line would win silently rather than throw.
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            // In version 2.3 the codes are in alphabetical order. Its description array below
            // follows the same order, so index i in one array gives the meaning of index i in the
            // other.
            this.validVersionCodes[HL7Version.v23] = new string[] { "A", "C", "D", "I", "K", "O", "P", "Q", "R", "U", "X", "Y" };
            // From v231 on, the same twelve letters appear in a different order, beginning Y, P,
            // K. A membership check gives the same answer for v23 and v231. A positional lookup,
            // however, must read the description array of the same version: "D" sits at index 2
            // for v23 but at index 5 here, and both positions hold "Product discarded -- unable to
            // follow up".
            this.validVersionCodes[HL7Version.v231] = new string[] { "Y", "P", "K", "X", "A", "D", "C", "I", "U", "Q", "R", "O" };
            this.validVersionCodes[HL7Version.v24] = new string[] { "Y", "P", "K", "X", "A", "D", "C", "I", "U", "Q", "R", "O" };
            this.validVersionCodes[HL7Version.v25] = new string[] { "Y", "P", "K", "X", "A", "D", "C", "I", "U", "Q", "R", "O" };
            this.validVersionCodes[HL7Version.v251] = new string[] { "Y", "P", "K", "X", "A", "D", "C", "I", "U", "Q", "R", "O" };
            this.validVersionCodes[HL7Version.v26] = new string[] { "Y", "P", "K", "X", "A", "D", "C", "I", "U", "Q", "R", "O" };
            this.validVersionCodes[HL7Version.v27] = new string[] { "Y", "P", "K", "X", "A", "D", "C", "I", "U", "Q", "R", "O" };
            this.validVersionCodes[HL7Version.v28] = new string[] { "Y", "P", "K", "X", "A", "D", "C", "I", "U", "Q", "R", "O" };
            // Versions v231 through v281 repeat one identical twelve-code list. A change to the
            // code set for one of these versions has to be made on each line that should carry it.
            this.validVersionCodes[HL7Version.v281] = new string[] { "Y", "P", "K", "X", "A", "D", "C", "I", "U", "Q", "R", "O" };

            // These descriptions line up with the alphabetical v23 codes: index 0 "A" pairs with
            // "Evaluation anticipated, but not yet begun", and index 11 "Y" pairs with "Evaluation
            // completed". Inserting a code without adding its description at the same index would
            // shift every later pair.
            this.validVersionDescriptions[HL7Version.v23] = new string[] { "Evaluation anticipated, but not yet begun", "Product received in condition which made analysis impossible", "Product discarded -- unable to follow up", "Product remains implanted -- unable to follow up", "Problem already known, no evaluation necessary", "Other", "Evaluation in progress", "Product under quarantine -- unable to follow up", "Product under recall/corrective action", "Product unavailable for follow up investigation", "Product not made by company", "Evaluation completed" };
            // Reordered to follow the v231 code order: index 0 "Y" pairs with "Evaluation
            // completed", index 3 "X" with "Product not made by company", and index 11 "O" with
            // "Other".
            this.validVersionDescriptions[HL7Version.v231] = new string[] { "Evaluation completed", "Evaluation in progress", "Problem already known, no evaluation necessary", "Product not made by company", "Evaluation anticipated, but not yet begun", "Product discarded -- unable to follow up", "Product received in condition which made analysis impossible", "Product remains implanted -- unable to follow up", "Product unavailable for follow up investigation", "Product under quarantine -- unable to follow up", "Product under recall/corrective action", "Other" };
            this.validVersionDescriptions[HL7Version.v24] = new string[] { "Evaluation completed", "Evaluation in progress", "Problem already known, no evaluation necessary", "Product not made by company", "Evaluation anticipated, but not yet begun", "Product discarded -- unable to follow up", "Product received in condition which made analysis impossible", "Product remains implanted -- unable to follow up", "Product unavailable for follow up investigation", "Product under quarantine -- unable to follow up", "Product under recall/corrective action", "Other" };
            this.validVersionDescriptions[HL7Version.v25] = new string[] { "Evaluation completed", "Evaluation in progress", "Problem already known, no evaluation necessary", "Product not made by company", "Evaluation anticipated, but not yet begun", "Product discarded -- unable to follow up", "Product received in condition which made analysis impossible", "Product remains implanted -- unable to follow up", "Product unavailable for follow up investigation", "Product under quarantine -- unable to follow up", "Product under recall/corrective action", "Other" };
            this.validVersionDescriptions[HL7Version.v251] = new string[] { "Evaluation completed", "Evaluation in progress", "Problem already known, no evaluation necessary", "Product not made by company", "Evaluation anticipated, but not yet begun", "Product discarded -- unable to follow up", "Product received in condition which made analysis impossible", "Product remains implanted -- unable to follow up", "Product unavailable for follow up investigation", "Product under quarantine -- unable to follow up", "Product under recall/corrective action", "Other" };
            this.validVersionDescriptions[HL7Version.v26] = new string[] { "Evaluation completed", "Evaluation in progress", "Problem already known, no evaluation necessary", "Product not made by company", "Evaluation anticipated, but not yet begun", "Product discarded -- unable to follow up", "Product received in condition which made analysis impossible", "Product remains implanted -- unable to follow up", "Product unavailable for follow up investigation", "Product under quarantine -- unable to follow up", "Product under recall/corrective action", "Other" };
            this.validVersionDescriptions[HL7Version.v27] = new string[] { "Evaluation completed", "Evaluation in progress", "Problem already known, no evaluation necessary", "Product not made by company", "Evaluation anticipated, but not yet begun", "Product discarded -- unable to follow up", "Product received in condition which made analysis impossible", "Product remains implanted -- unable to follow up", "Product unavailable for follow up investigation", "Product under quarantine -- unable to follow up", "Product under recall/corrective action", "Other" };
            this.validVersionDescriptions[HL7Version.v28] = new string[] { "Evaluation completed", "Evaluation in progress", "Problem already known, no evaluation necessary", "Product not made by company", "Evaluation anticipated, but not yet begun", "Product discarded -- unable to follow up", "Product received in condition which made analysis impossible", "Product remains implanted -- unable to follow up", "Product unavailable for follow up investigation", "Product under quarantine -- unable to follow up", "Product under recall/corrective action", "Other" };
            // Each description array has twelve entries, one per code for its version. Keeping the
            // two lengths equal means no code index can fall outside its description array.
            this.validVersionDescriptions[HL7Version.v281] = new string[] { "Evaluation completed", "Evaluation in progress", "Problem already known, no evaluation necessary", "Product not made by company", "Evaluation anticipated, but not yet begun", "Product discarded -- unable to follow up", "Product received in condition which made analysis impossible", "Product remains implanted -- unable to follow up", "Product unavailable for follow up investigation", "Product under quarantine -- unable to follow up", "Product under recall/corrective action", "Other" };
        }
       
        
        /// <summary>
        /// Runs the validation rule.
        /// </summary>
        /// <param name="name">Name of the property being validated.</param>
        /// <param name="owningObject">Object that is performing this validation, usually the MessageLine.</param>
        /// <param name="value">String value being set to the property.</param>
        /// <returns>Returns the ValidationIssues that describe the rules the property failed to follow. An empty array is a success.</returns>
        public override ValidationIssue[] RunRule(String name, Object owningObject, Object value) {
            // A new zero-length array is created and returned on every call, whatever the name,
            // owning object or value, including a null value. Callers therefore always receive
            // success from this rule.
            return new ValidationIssue[0];
        }
    }
}
