/*
 * Builds per-version tables for eight HL7 versions, v23 through v281, each marked as a User table,
 * inside an attribute derived from RuleAttribute. The three dictionaries share these keys, and
 * each version holds a one-element code array matched by position with a one-element description
 * array. RunRule returns an empty issue array regardless of its arguments.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class GuarantorTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public GuarantorTypeAttribute()
            : base()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // The code at index 0 is an empty string for v23, v24, v25, v28 and v281.
            validVersionCodes[HL7Version.v23] = new string[] { "" };
            validVersionCodes[HL7Version.v24] = new string[] { "" };
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            // Three periods for v251 and v26 versus the single ellipsis character for v27; ordinal
            // comparison sees these as different codes.
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };

            validVersionDescriptions[HL7Version.v23] = new string[] { "" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            // Only v251, v26 and v27 get description text; every other version's description is an
            // empty string.
            validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
			// A new zero-length array is returned on each call, null arguments included.
			return new TorveNor.ValidationIssue[0];
        }
    }
}
