/*
 * Sets up a rule attribute for consent statuses covering v25 through v281, each with table type
 * HL7. Every version maps to six codes and six descriptions kept in matching order. The
 * constructor fills all three dictionaries once per attribute instance, under the same version
 * keys. RunRule returns an empty issue array for any input.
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
    public class ConsentStatusAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ConsentStatusAttribute()
        {
            // Versions before v25 are never set. An indexer read for v23 or v24 throws
            // KeyNotFoundException, while TryGetValue returns false.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // The two arrays are parallel, six entries each: "A" pairs with the Active text, "L"
            // with Limited, "R" with Refused, "P" with Pending, "X" with Rescinded and "B" with
            // Bypassed. The codes are not alphabetical, so code and description must be looked up
            // by the same index rather than by sorting either array.
            validVersionCodes[HL7Version.v25] = new[] {"A","L","R","P","X","B"};validVersionDescriptions[HL7Version.v25] = new[] {"Active - Consent has been granted","Limited - Consent has been granted with limitations","Refused - Consent has been refused","Pending - Consent has not yet been sought","Rescinded - Consent was initially granted, but was subsequently revoked or ended.","Bypassed (Consent not sought)"};
            // Some description strings contain commas and hyphens as literal text. A consumer that
            // splits descriptions on commas would break the Rescinded entry into pieces.
            validVersionCodes[HL7Version.v251] = new[] {"A","L","R","P","X","B"};validVersionDescriptions[HL7Version.v251] = new[] {"Active - Consent has been granted","Limited - Consent has been granted with limitations","Refused - Consent has been refused","Pending - Consent has not yet been sought","Rescinded - Consent was initially granted, but was subsequently revoked or ended.","Bypassed (Consent not sought)"};
            // The contents are identical for each later version, but every line allocates its own
            // pair of arrays. Changing one version leaves the others untouched.
            validVersionCodes[HL7Version.v26] = new[] {"A","L","R","P","X","B"};validVersionDescriptions[HL7Version.v26] = new[] {"Active - Consent has been granted","Limited - Consent has been granted with limitations","Refused - Consent has been refused","Pending - Consent has not yet been sought","Rescinded - Consent was initially granted, but was subsequently revoked or ended.","Bypassed (Consent not sought)"};
            validVersionCodes[HL7Version.v27] = new[] {"A","L","R","P","X","B"};validVersionDescriptions[HL7Version.v27] = new[] {"Active - Consent has been granted","Limited - Consent has been granted with limitations","Refused - Consent has been refused","Pending - Consent has not yet been sought","Rescinded - Consent was initially granted, but was subsequently revoked or ended.","Bypassed (Consent not sought)"};
            validVersionCodes[HL7Version.v28] = new[] {"A","L","R","P","X","B"};validVersionDescriptions[HL7Version.v28] = new[] {"Active - Consent has been granted","Limited - Consent has been granted with limitations","Refused - Consent has been refused","Pending - Consent has not yet been sought","Rescinded - Consent was initially granted, but was subsequently revoked or ended.","Bypassed (Consent not sought)"};
            validVersionCodes[HL7Version.v281] = new[] {"A","L","R","P","X","B"};validVersionDescriptions[HL7Version.v281] = new[] {"Active - Consent has been granted","Limited - Consent has been granted with limitations","Refused - Consent has been refused","Pending - Consent has not yet been sought","Rescinded - Consent was initially granted, but was subsequently revoked or ended.","Bypassed (Consent not sought)"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Array.Empty returns a cached zero-length array. Every call therefore yields zero
            // issues, never null, and allocates nothing.
            return Array.Empty<ValidationIssue>();
        }
    }
}
