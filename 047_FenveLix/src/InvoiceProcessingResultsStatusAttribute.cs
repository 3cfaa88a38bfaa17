/*
 * Lists eight status codes with matching descriptions for v26, v27, v28 and v281, and marks each
 * of those versions as a User table. The constructor fills three dictionaries keyed by HL7Version,
 * in which codes and descriptions line up by index. RunRule returns an empty issue array for any
 * input.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class InvoiceProcessingResultsStatusAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Lines up by index with validVersionCodes: index 3, "ADJZER", reads "Adjudicated to
        /// Zero", and index 6, "PAID", reads "Paid".
        /// </summary>
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public InvoiceProcessingResultsStatusAttribute() : base()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The codes run from three letters ("ACK") to six ("ADJZER"), and the arrays store
            // them as exact strings.
            validVersionCodes[HL7Version.v26] = new String[] {"ACK", "REJECT", "PEND", "ADJZER", "ADJSUB", "ADJ", "PAID", "PRED"};
            validVersionCodes[HL7Version.v27] = new String[] {"ACK", "REJECT", "PEND", "ADJZER", "ADJSUB", "ADJ", "PAID", "PRED"};
            validVersionCodes[HL7Version.v28] = new String[] {"ACK", "REJECT", "PEND", "ADJZER", "ADJSUB", "ADJ", "PAID", "PRED"};
            validVersionCodes[HL7Version.v281] = new String[] {"ACK", "REJECT", "PEND", "ADJZER", "ADJSUB", "ADJ", "PAID", "PRED"};
            // Eight descriptions in code order, so any change to the code list needs the same
            // change at the same position here.
            validVersionDescriptions[HL7Version.v26] = new String[] {"Acknowledge", "Reject", "Pending", "Adjudicated to Zero", "Adjudicated as Submitted", "Adjudicated with Adjustments", "Paid", "Pre-Determination"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"Acknowledge", "Reject", "Pending", "Adjudicated to Zero", "Adjudicated as Submitted", "Adjudicated with Adjustments", "Paid", "Pre-Determination"};
            validVersionDescriptions[HL7Version.v28] = new String[] {"Acknowledge", "Reject", "Pending", "Adjudicated to Zero", "Adjudicated as Submitted", "Adjudicated with Adjustments", "Paid", "Pre-Determination"};
            validVersionDescriptions[HL7Version.v281] = new String[] {"Acknowledge", "Reject", "Pending", "Adjudicated to Zero", "Adjudicated as Submitted", "Adjudicated with Adjustments", "Paid", "Pre-Determination"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Always an empty array, whatever name, owner or value is passed.
            return new ValidationIssue[0];
        }
    }
}
