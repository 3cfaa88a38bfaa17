/*
 * Sets up a rule attribute for consent codes covering v23 through v281, each with table type User.
 * Every version gets a one-element code array and a one-element description array. RunRule returns
 * an empty issue array for any input.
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
    public class ConsentCodeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ConsentCodeAttribute()
        {
            // Keys here must match those set below for codes and descriptions, so that all three
            // dictionaries describe the same versions.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            validVersionCodes[HL7Version.v23] = new[] {""};validVersionDescriptions[HL7Version.v23] = new[] {""};
            validVersionCodes[HL7Version.v24] = new[] {""};validVersionDescriptions[HL7Version.v24] = new[] {""};
            validVersionCodes[HL7Version.v25] = new[] {""};validVersionDescriptions[HL7Version.v25] = new[] {""};
            // v251 and v26 store three period characters as the code, together with a description
            // saying no values are suggested.
            validVersionCodes[HL7Version.v251] = new[] {"..."};validVersionDescriptions[HL7Version.v251] = new[] {"No suggested values defined"};
            validVersionCodes[HL7Version.v26] = new[] {"..."};validVersionDescriptions[HL7Version.v26] = new[] {"No suggested values defined"};
            // v27 stores a single ellipsis character rather than three periods. A string
            // comparison between the v27 entry and the v251 or v26 entry is therefore unequal,
            // even though the descriptions match.
            validVersionCodes[HL7Version.v27] = new[] {"…"};validVersionDescriptions[HL7Version.v27] = new[] {"No suggested values defined"};
            // From v28 on, the arrays return to the same one-element contents as v23 through v25.
            validVersionCodes[HL7Version.v28] = new[] {""};validVersionDescriptions[HL7Version.v28] = new[] {""};
            validVersionCodes[HL7Version.v281] = new[] {""};validVersionDescriptions[HL7Version.v281] = new[] {""};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns the cached zero-length array for every input, so no issues are reported.
            return Array.Empty<ValidationIssue>();
        }
    }
}
