/*
 * Holds, per HL7 version, the allowed observation result status codes, a description for each, and
 * whether the table is an HL7 or a user table, all filled in by the constructor. The three
 * dictionaries share the same nine version keys, v23 through v281. For a given version the code
 * and description arrays are parallel: the entry at index i of one describes the entry at index i
 * of the other. The overridden rule check reports no issues for any input, so these tables do not
 * affect its result.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Design;

namespace FenveLix
{
    /// <summary>
    /// Each instance builds its own copy of the three tables in its constructor, so the cost of
    /// filling them is paid once per instance.
    /// </summary>
    public class ObservationResultStatusCodesInterpretationAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version, each a single-letter string. From v231 on they are not in
        /// alphabetical order (X comes before U and W), so a lookup must scan or match by index
        /// rather than assume sorted order.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions per version, index-aligned with validVersionCodes. For each version both
        /// arrays have the same length: 9 for v23, 12 for v231 to v27, and 15 for v28 and v281.
        /// Reordering one array without the other would attach text to the wrong code.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Marks each version's table as HL7-defined or user-defined; all nine versions here are
        /// set to HL7.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Fills the dictionaries through the indexer, which adds a key or overwrites an existing
        /// one, so assigning the same version twice keeps only the last array instead of throwing.
        /// </summary>
        public ObservationResultStatusCodesInterpretationAttribute()
        {
            // A version not assigned here has no key at all: reading it through the indexer throws
            // KeyNotFoundException, while TryGetValue returns false.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // v23 has nine codes and lacks N, O and W, which first appear in v231.
            validVersionCodes[HL7Version.v23] = new string[] {
				"C",
				"D",
				"F",
				"I",
				"P",
				"R",
				"S",
				"U",
                "X"
            };
            // From v231 through v27 the code arrays hold the same twelve entries in the same
            // order, but each version gets its own array, so editing one leaves the others
            // unchanged.
            validVersionCodes[HL7Version.v231] = new string[] {
				"C",
				"D",
				"F",
				"I",
				"N",
				"O",
				"P",
				"R",
				"S",
				"X",
				"U",
				"W"
            };
            validVersionCodes[HL7Version.v24] = new string[] {
				"C",
				"D",
				"F",
				"I",
				"N",
				"O",
				"P",
				"R",
				"S",
				"X",
				"U",
				"W"
            };
            validVersionCodes[HL7Version.v25] = new string[] {
				"C",
				"D",
				"F",
				"I",
				"N",
				"O",
				"P",
				"R",
				"S",
				"X",
				"U",
				"W"
            };
            validVersionCodes[HL7Version.v251] = new string[] {
				"C",
				"D",
				"F",
				"I",
				"N",
				"O",
				"P",
				"R",
				"S",
				"X",
				"U",
				"W"
            };
            validVersionCodes[HL7Version.v26] = new string[] {
				"C",
				"D",
				"F",
				"I",
				"N",
				"O",
				"P",
				"R",
				"S",
				"X",
				"U",
				"W"
            };
            validVersionCodes[HL7Version.v27] = new string[] {
				"C",
				"D",
				"F",
				"I",
				"N",
				"O",
				"P",
				"R",
				"S",
				"X",
				"U",
				"W"
            };
            // v28 and v281 add A, B and V, giving fifteen codes. Their order must match the
            // descriptions below; for example, V sits at index 11 and pairs with the Verified
            // text.
            validVersionCodes[HL7Version.v28] = new string[] {
				"A",
				"B",
				"C",
				"D",
				"F",
				"I",
				"N",
				"O",
				"P",
				"R",
				"S",
				"V",
				"X",
				"U",
				"W"
            };
            validVersionCodes[HL7Version.v281] = new string[] {
				"A",
				"B",
				"C",
				"D",
				"F",
				"I",
				"N",
				"O",
				"P",
				"R",
				"S",
				"V",
				"X",
				"U",
				"W"
            };


            // v23 descriptions follow v23's own code order, which differs from later versions.
            // Index 7 is U (status change to final) and index 8 is X (cannot be obtained), whereas
            // from v231 on X comes before U.
            validVersionDescriptions[HL7Version.v23] = new string[] {
				"Record coming over is a correction and thus replaces a final result",
				"Deletes the OBX record",
				"Final results;  Can only be changed with a corrected result.",
				"Specimen in lab; results pending",
				"Preliminary results",
				"Results entered -- not verified",
				"Partial results",
				"Results status change to Final.  Results did not change (don't transmit test).  E.g., radiology changes status from preliminary to final",
                "Results cannot be obtained for this observation"
            };
            // Indexes 4 and 5 describe N and O, the two codes added in v231, and index 11
            // describes W.
            validVersionDescriptions[HL7Version.v231] = new string[] {
				"Record coming over is a correction and thus replaces a final result",
				"Deletes the OBX record",
				"Final results; Can only be changed with a corrected result.",
				"Specimen in lab; results pending",
				"Not asked; used to affirmatively document that the observation identified in the OBX was not sought when the universal service ID in OBR-4 implies that it would be sought.",
				"Order detail description only (no result)",
				"Preliminary results",
				"Results entered -- not verified",
				"Partial results",
				"Results cannot be obtained for this observation",
				"Results status change to final without retransmitting results already sent as ‘preliminary.’  E.g., radiology changes status from preliminary to final",
                "Post original as wrong, e.g., transmitted for wrong patient"
            };
            validVersionDescriptions[HL7Version.v24] = new string[] {
				"Record coming over is a correction and thus replaces a final result",
				"Deletes the OBX record",
				"Final results; Can only be changed with a corrected result.",
				"Specimen in lab; results pending",
				"Not asked; used to affirmatively document that the observation identified in the OBX was not sought when the universal service ID in OBR-4 implies that it would be sought.",
				"Order detail description only (no result)",
				"Preliminary results",
				"Results entered -- not verified",
				"Partial results",
				"Results cannot be obtained for this observation",
				"Results status change to final without retransmitting results already sent as 'preliminary.'  E.g., radiology changes status from preliminary to final",
                "Post original as wrong, e.g., transmitted for wrong patient"
            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
"Record coming over is a correction and thus replaces a final result",
"Deletes the OBX record",
"Final results; Can only be changed with a corrected result.",
"Specimen in lab; results pending",
"Not asked; used to affirmatively document that the observation identified in the OBX was not sought when the universal service ID in OBR-4 implies that it would be sought.",
"Order detail description only (no result)",
"Preliminary results",
"Results entered -- not verified",
"Partial results",
"Results cannot be obtained for this observation",
"Results status change to final without retransmitting results already sent as \"preliminary\".  E.g., radiology changes status from preliminary to final",
"Post original as wrong, e.g., transmitted for wrong patient"
            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
				"Record coming over is a correction and thus replaces a final result",
				"Deletes the OBX record",
				"Final results; Can only be changed with a corrected result.",
				"Specimen in lab; results pending",
				"Not asked; used to affirmatively document that the observation identified in the OBX was not sought when the universal service ID in OBR-4 implies that it would be sought.",
				"Order detail description only (no result)",
				"Preliminary results",
				"Results entered -- not verified",
				"Partial results",
				"Results cannot be obtained for this observation",
				"Results status change to final without retransmitting results already sent as â\u0080\u0098preliminary.'  E.g., radiology changes status from preliminary to final",
				"Post original as wrong, e.g., transmitted for wrong patient"
            };
            validVersionDescriptions[HL7Version.v26] = new string[] {
				"Record coming over is a correction and thus replaces a final result",
				"Deletes the OBX record",
				"Final results; Can only be changed with a corrected result.",
				"Specimen in lab; results pending",
				"Not asked; used to affirmatively document that the observation identified in the OBX was not sought when the universal service ID in OBR-4 implies that it would be sought.",
				"Order detail description only (no result)",
				"Preliminary results",
				"Results entered -- not verified",
				"Partial results.   Deprecated. Retained only for backward compatibility as of V2.6.",
				"Results cannot be obtained for this observation",
				"Results status change to final without retransmitting results already sent as 'preliminary.'  E.g., radiology changes status from preliminary to final",
				"Post original as wrong, e.g., transmitted for wrong patient"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
				"Record coming over is a correction and thus replaces a final result",
				"Deletes the OBX record",
				"Final results; Can only be changed with a corrected result.",
				"Specimen in lab; results pending",
				"Not asked; used to affirmatively document that the observation identified in the OBX was not sought when the universal service ID in OBR-4 implies that it would be sought.",
				"Order detail description only (no result)",
				"Preliminary results",
				"Results entered -- not verified",
				"Partial results.   Deprecated. Retained only for backward compatibility as of V2.6.",
				"Results cannot be obtained for this observation",
				"Results status change to final without retransmitting results already sent as 'preliminary.'  E.g., radiology changes status from preliminary to final",
				"Post original as wrong, e.g., transmitted for wrong patient"
            };
            // In v28 the F entry (index 4) drops the corrected-result wording of earlier versions.
            // Indexes 0 and 1 describe A and B, and index 11 describes V.
            validVersionDescriptions[HL7Version.v28] = new string[] {
				"Amended based on adjustments provided by the Placer (Physician) regarding patient demographics (such as age and/or gender or other patient specific information",
				"Appended Report - Final results reviewed and further information provided for clarity without change to the original result values.",
				"Record coming over is a correction and thus replaces a final result",
				"Deletes the OBX record",
				"Final results",
				"Specimen in lab; results pending",
				"Not asked; used to affirmatively document that the observation identified in the OBX was not sought when the universal service ID in OBR-4 implies that it would be sought.",
				"Order detail description only (no result)",
				"Preliminary results",
				"Results entered -- not verified",
				"Partial results.   Deprecated. Retained only for backward compatibility as of V2.6.",
				"Verified - Final results reviewed and confirmed to be correct, no change to result value, normal range or abnormal flag",
				"Results cannot be obtained for this observation",
				"Results status change to final without retransmitting results already sent as 'preliminary.'  E.g., radiology changes status from preliminary to final",
                "Post original as wrong, e.g., transmitted for wrong patient"
            };

            validVersionDescriptions[HL7Version.v281] = new string[] {
				"Amended based on adjustments provided by the Placer (Physician) regarding patient demographics (such as age and/or gender or other patient specific information",
				"Appended Report - Final results reviewed and further information provided for clarity without change to the original result values.",
				"Record coming over is a correction and thus replaces a final result",
				"Deletes the OBX record",
				"Final results",
				"Specimen in lab; results pending",
				"Not asked; used to affirmatively document that the observation identified in the OBX was not sought when the universal service ID in OBR-4 implies that it would be sought.",
				"Order detail description only (no result)",
				"Preliminary results",
				"Results entered -- not verified",
				"Partial results.   Deprecated. Retained only for backward compatibility as of V2.6.",
				"Verified - Final results reviewed and confirmed to be correct, no change to result value, normal range or abnormal flag",
				"Results cannot be obtained for this observation",
				"Results status change to final without retransmitting results already sent as 'preliminary.'  E.g., radiology changes status from preliminary to final",
                "Post original as wrong, e.g., transmitted for wrong patient"
            };
        }

        /// <summary>
        /// Takes the member name, the object that owns it and the member's value, and returns the
        /// issues found for that value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new zero-length array on every call, whatever name, owningObject or value
            // is passed, including null. Callers iterating the result see no issues, and the
            // tables are not read.
            return new ValidationIssue[0];
        }
    }
}
