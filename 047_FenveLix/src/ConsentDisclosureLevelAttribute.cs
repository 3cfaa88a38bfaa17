/*
 * Sets up a rule attribute for consent disclosure levels covering v25 through v281, each with
 * table type HL7. Every version maps to three codes and three descriptions in matching order. The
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
    public class ConsentDisclosureLevelAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ConsentDisclosureLevelAttribute()
        {
            // Only versions v25 and later are keys. Indexer reads for earlier versions throw
            // KeyNotFoundException, while TryGetValue returns false.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Codes and descriptions are matched by position: "F" is "Full Disclosure", "P" is
            // "Partial Disclosure" and "N" is "No Disclosure". Reordering one array without the
            // other would pair codes with the wrong text.
            validVersionCodes[HL7Version.v25] = new[] {"F","P","N"};validVersionDescriptions[HL7Version.v25] = new[] {"Full Disclosure","Partial Disclosure","No Disclosure"};
            // The contents are identical for each later version, but every line allocates its own
            // arrays.
            validVersionCodes[HL7Version.v251] = new[] {"F","P","N"};validVersionDescriptions[HL7Version.v251] = new[] {"Full Disclosure","Partial Disclosure","No Disclosure"};
            validVersionCodes[HL7Version.v26] = new[] {"F","P","N"};validVersionDescriptions[HL7Version.v26] = new[] {"Full Disclosure","Partial Disclosure","No Disclosure"};
            validVersionCodes[HL7Version.v27] = new[] {"F","P","N"};validVersionDescriptions[HL7Version.v27] = new[] {"Full Disclosure","Partial Disclosure","No Disclosure"};
            validVersionCodes[HL7Version.v28] = new[] {"F","P","N"};validVersionDescriptions[HL7Version.v28] = new[] {"Full Disclosure","Partial Disclosure","No Disclosure"};
            validVersionCodes[HL7Version.v281] = new[] {"F","P","N"};validVersionDescriptions[HL7Version.v281] = new[] {"Full Disclosure","Partial Disclosure","No Disclosure"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns the cached zero-length array for every name, owner and value.
            return Array.Empty<ValidationIssue>();
        }
    }
}
