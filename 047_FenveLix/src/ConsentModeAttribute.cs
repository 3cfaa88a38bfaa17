/*
 * Sets up a rule attribute for consent modes covering v25 through v281, each with table type HL7.
 * Every version maps to three codes and three descriptions kept in matching order. The constructor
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
    public class ConsentModeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ConsentModeAttribute()
        {
            // Versions before v25 are not keys. An indexer read for them throws
            // KeyNotFoundException, while TryGetValue returns false.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // The arrays are parallel: "V" is "Verbal", "W" is "Written" and "T" is "Telephone".
            // An edit to one array must be mirrored at the same index in the other.
            validVersionCodes[HL7Version.v25] = new[] {"V","W","T"};validVersionDescriptions[HL7Version.v25] = new[] {"Verbal","Written","Telephone"};
            // The contents are the same across the later versions, but each line creates separate
            // array instances.
            validVersionCodes[HL7Version.v251] = new[] {"V","W","T"};validVersionDescriptions[HL7Version.v251] = new[] {"Verbal","Written","Telephone"};
            validVersionCodes[HL7Version.v26] = new[] {"V","W","T"};validVersionDescriptions[HL7Version.v26] = new[] {"Verbal","Written","Telephone"};
            validVersionCodes[HL7Version.v27] = new[] {"V","W","T"};validVersionDescriptions[HL7Version.v27] = new[] {"Verbal","Written","Telephone"};
            validVersionCodes[HL7Version.v28] = new[] {"V","W","T"};validVersionDescriptions[HL7Version.v28] = new[] {"Verbal","Written","Telephone"};
            validVersionCodes[HL7Version.v281] = new[] {"V","W","T"};validVersionDescriptions[HL7Version.v281] = new[] {"Verbal","Written","Telephone"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns the cached zero-length array for every input, never null.
            return Array.Empty<ValidationIssue>();
        }
    }
}
