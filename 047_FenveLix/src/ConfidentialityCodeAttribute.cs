/*
 * Builds per-version lookup tables for confidentiality codes inside a rule attribute: allowed
 * codes, their descriptions, and a table type, for every key from v23 through v281. The
 * constructor fills all three dictionaries once per instance, under the same version keys. The
 * code and description arrays for one version line up by index. RunRule, the override of the rule
 * base class, returns an empty issue array whatever it is given.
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
    public class ConfidentialityCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version. Read each array together with the array under the same key in
        /// validVersionDescriptions, matched by position.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions per version, with the same length and order as the matching code array. For
        /// example, index 0 under v231 pairs "V" with "Very restricted".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table type per version. Its keys match those of the two array dictionaries. Reading a
        /// version that was never set through the indexer throws KeyNotFoundException.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ConfidentialityCodeAttribute()
        {
            // Indexer assignment overwrites an existing key instead of throwing as Add would. A
            // repeated version line would therefore replace the earlier entry without error.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v23 lists the same ten codes as the later versions but in a different order, so
            // positions differ. Index 0 here is "AID" with "AIDS patient", while from v231 on it
            // is "V" with "Very restricted". Any pairing must take code and description from the
            // same version's arrays.
            validVersionCodes[HL7Version.v23] = new[] {"AID","EMP","ETH","HIV","PSY","R","U","UWM","V","VIP"};validVersionDescriptions[HL7Version.v23] = new[] {"AIDS patient","Employee","Alcohol/drug treatment patient","HIV(+) patient","Psychiatric patient","Restricted","Usual control","Unwed mother","Very restricted","Very important person or celebrity"};
            // v231 through v281 hold identical contents, but each line creates its own array
            // objects, per version and per attribute instance.
            validVersionCodes[HL7Version.v231] = new[] {"V","R","U","EMP","UWM","VIP","PSY","AID","HIV","ETH"};validVersionDescriptions[HL7Version.v231] = new[] {"Very restricted","Restricted","Usual control","Employee","Unwed mother","Very important person or celebrity","Psychiatric patient","AIDS patient","HIV(+) patient","Alcohol/drug treatment patient"};
            validVersionCodes[HL7Version.v24] = new[] {"V","R","U","EMP","UWM","VIP","PSY","AID","HIV","ETH"};validVersionDescriptions[HL7Version.v24] = new[] {"Very restricted","Restricted","Usual control","Employee","Unwed mother","Very important person or celebrity","Psychiatric patient","AIDS patient","HIV(+) patient","Alcohol/drug treatment patient"};
            validVersionCodes[HL7Version.v25] = new[] {"V","R","U","EMP","UWM","VIP","PSY","AID","HIV","ETH"};validVersionDescriptions[HL7Version.v25] = new[] {"Very restricted","Restricted","Usual control","Employee","Unwed mother","Very important person or celebrity","Psychiatric patient","AIDS patient","HIV(+) patient","Alcohol/drug treatment patient"};
            validVersionCodes[HL7Version.v251] = new[] {"V","R","U","EMP","UWM","VIP","PSY","AID","HIV","ETH"};validVersionDescriptions[HL7Version.v251] = new[] {"Very restricted","Restricted","Usual control","Employee","Unwed mother","Very important person or celebrity","Psychiatric patient","AIDS patient","HIV(+) patient","Alcohol/drug treatment patient"};
            validVersionCodes[HL7Version.v26] = new[] {"V","R","U","EMP","UWM","VIP","PSY","AID","HIV","ETH"};validVersionDescriptions[HL7Version.v26] = new[] {"Very restricted","Restricted","Usual control","Employee","Unwed mother","Very important person or celebrity","Psychiatric patient","AIDS patient","HIV(+) patient","Alcohol/drug treatment patient"};
            validVersionCodes[HL7Version.v27] = new[] {"V","R","U","EMP","UWM","VIP","PSY","AID","HIV","ETH"};validVersionDescriptions[HL7Version.v27] = new[] {"Very restricted","Restricted","Usual control","Employee","Unwed mother","Very important person or celebrity","Psychiatric patient","AIDS patient","HIV(+) patient","Alcohol/drug treatment patient"};
            validVersionCodes[HL7Version.v28] = new[] {"V","R","U","EMP","UWM","VIP","PSY","AID","HIV","ETH"};validVersionDescriptions[HL7Version.v28] = new[] {"Very restricted","Restricted","Usual control","Employee","Unwed mother","Very important person or celebrity","Psychiatric patient","AIDS patient","HIV(+) patient","Alcohol/drug treatment patient"};
            validVersionCodes[HL7Version.v281] = new[] {"V","R","U","EMP","UWM","VIP","PSY","AID","HIV","ETH"};validVersionDescriptions[HL7Version.v281] = new[] {"Very restricted","Restricted","Usual control","Employee","Unwed mother","Very important person or celebrity","Psychiatric patient","AIDS patient","HIV(+) patient","Alcohol/drug treatment patient"};
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Array.Empty hands back a cached zero-length array. Every call therefore reports zero
            // issues, never null, and allocates nothing.
            return Array.Empty<ValidationIssue>();
        }
    }
}
