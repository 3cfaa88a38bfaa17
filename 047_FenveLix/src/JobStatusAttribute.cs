/*
 * Holds job status codes and descriptions for v23 through v281, with every version marked as a
 * User table. v23 has a single empty entry, and v24 onward share four codes. The constructor fills
 * per-instance dictionaries whose code and description arrays pair by index, and RunRule returns
 * an empty issue array.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class JobStatusAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public JobStatusAttribute() : base()
        {
            // All eight versions from v23 to v281 get the same User table type, even though their
            // code lists differ.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // v23 has a one-element array, so its length is 1, while every later version has
            // length 4.
            validVersionCodes[HL7Version.v23] = new String[] {""};
            // Four codes from v24 onward: "P" at index 0, "T" at 1, "O" at 2 and "U" at 3.
            validVersionCodes[HL7Version.v24] = new String[] {"P", "T", "O", "U"};
            validVersionCodes[HL7Version.v25] = new String[] {"P", "T", "O", "U"};
            validVersionCodes[HL7Version.v251] = new String[] {"P", "T", "O", "U"};
            validVersionCodes[HL7Version.v26] = new String[] {"P", "T", "O", "U"};
            validVersionCodes[HL7Version.v27] = new String[] {"P", "T", "O", "U"};
            validVersionCodes[HL7Version.v28] = new String[] {"P", "T", "O", "U"};
            validVersionCodes[HL7Version.v281] = new String[] {"P", "T", "O", "U"};
            // The v23 description array has a single element, to match its single code.
            validVersionDescriptions[HL7Version.v23] = new String[] {""};
            // In code order: "U" at index 3 reads "Unknown", and "O" at index 2 reads "Other".
            validVersionDescriptions[HL7Version.v24] = new String[] {"Permanent", "Temporary", "Other", "Unknown"};
            validVersionDescriptions[HL7Version.v25] = new String[] {"Permanent", "Temporary", "Other", "Unknown"};
            validVersionDescriptions[HL7Version.v251] = new String[] {"Permanent", "Temporary", "Other", "Unknown"};
            validVersionDescriptions[HL7Version.v26] = new String[] {"Permanent", "Temporary", "Other", "Unknown"};
            validVersionDescriptions[HL7Version.v27] = new String[] {"Permanent", "Temporary", "Other", "Unknown"};
            validVersionDescriptions[HL7Version.v28] = new String[] {"Permanent", "Temporary", "Other", "Unknown"};
            validVersionDescriptions[HL7Version.v281] = new String[] {"Permanent", "Temporary", "Other", "Unknown"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array for every input.
            return new ValidationIssue[0];
        }
    }
}
