/*
 * Rule attribute that registers only v23, with table type HL7 and a one-element code array paired
 * with a one-element description array. Every other version is absent from all three dictionaries,
 * so indexer reads for them throw. RunRule returns an empty issue array for any input.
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
    public class ConfirmationProvidedByAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ConfirmationProvidedByAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;

            validVersionCodes[HL7Version.v23] = new[] {""};validVersionDescriptions[HL7Version.v23] = new[] {""};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns the cached zero-length array for every name, owner and value.
            return Array.Empty<ValidationIssue>();
        }
    }
}
