/*
 * Sets up a rule attribute for consent bypass reasons covering v25 through v281. Each version maps
 * to table type User and to two codes with two descriptions in matching order. The constructor
 * fills the dictionaries once per instance. RunRule returns an empty issue array for any input.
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
    public class ConsentBypassReasonAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ConsentBypassReasonAttribute()
        {
            // No entry exists for versions before v25, so an indexer read for v23 or v24 throws
            // KeyNotFoundException. TryGetValue returns false instead.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Codes and descriptions are parallel: "E" at index 0 pairs with "Emergency", and "PJ"
            // at index 1 pairs with "Professional Judgment". The arrays are the same for every
            // version, but each line builds separate array instances.
            validVersionCodes[HL7Version.v25] = new[] {"E","PJ"};validVersionDescriptions[HL7Version.v25] = new[] {"Emergency","Professional Judgment"};
            validVersionCodes[HL7Version.v251] = new[] {"E","PJ"};validVersionDescriptions[HL7Version.v251] = new[] {"Emergency","Professional Judgment"};
            validVersionCodes[HL7Version.v26] = new[] {"E","PJ"};validVersionDescriptions[HL7Version.v26] = new[] {"Emergency","Professional Judgment"};
            validVersionCodes[HL7Version.v27] = new[] {"E","PJ"};validVersionDescriptions[HL7Version.v27] = new[] {"Emergency","Professional Judgment"};
            validVersionCodes[HL7Version.v28] = new[] {"E","PJ"};validVersionDescriptions[HL7Version.v28] = new[] {"Emergency","Professional Judgment"};
            validVersionCodes[HL7Version.v281] = new[] {"E","PJ"};validVersionDescriptions[HL7Version.v281] = new[] {"Emergency","Professional Judgment"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Gives back the cached empty array, so callers see zero issues and never null.
            return Array.Empty<ValidationIssue>();
        }
    }
}
