/*
 * Sets up a rule attribute for consent non-disclosure reasons covering v25 through v281, each with
 * table type User. Every version maps to three codes and three descriptions in matching order. The
 * constructor fills the dictionaries once per instance. RunRule returns an empty issue array for
 * any input.
 */
using FenveLix;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services;
using WelriFen.Parser;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace FenveLix
{
    public class ConsentNonDisclosureReasonAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ConsentNonDisclosureReasonAttribute()
        {
            // Only v25 and later are keys. Indexer reads for earlier versions throw
            // KeyNotFoundException.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Codes and descriptions pair by index: "E" is "Emergency", "RX" is "Rx Private" and
            // "PR" is "Patient Request". Changing the order in one array alone would mismatch
            // them.
            validVersionCodes[HL7Version.v25] = new[] {"E","RX","PR"};validVersionDescriptions[HL7Version.v25] = new[] {"Emergency","Rx Private","Patient Request"};
            // Identical contents repeat for each later version, each built as its own array.
            validVersionCodes[HL7Version.v251] = new[] {"E","RX","PR"};validVersionDescriptions[HL7Version.v251] = new[] {"Emergency","Rx Private","Patient Request"};
            validVersionCodes[HL7Version.v26] = new[] {"E","RX","PR"};validVersionDescriptions[HL7Version.v26] = new[] {"Emergency","Rx Private","Patient Request"};
            validVersionCodes[HL7Version.v27] = new[] {"E","RX","PR"};validVersionDescriptions[HL7Version.v27] = new[] {"Emergency","Rx Private","Patient Request"};
            validVersionCodes[HL7Version.v28] = new[] {"E","RX","PR"};validVersionDescriptions[HL7Version.v28] = new[] {"Emergency","Rx Private","Patient Request"};
            validVersionCodes[HL7Version.v281] = new[] {"E","RX","PR"};validVersionDescriptions[HL7Version.v281] = new[] {"Emergency","Rx Private","Patient Request"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns the cached zero-length array, so every call reports zero issues.
            return Array.Empty<ValidationIssue>();
        }
    }
}
