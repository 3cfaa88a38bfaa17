/*
 * Defines the document completion status tables for HL7 v2.3 through v2.8.1, each marked as an
 * HL7-defined table. Version v2.3 lists nine codes, including "CA" and "PR". v2.3.1 and every
 * later version share a seven-code list in a different order. Codes and descriptions are parallel
 * arrays per version, linked only by position. RunRule returns an empty issue array.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class DocumentCompletionStatusAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Each of the nine versions maps to HL7 rather than User.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Populates the three dictionaries for all nine versions. Any version not listed here has
        /// no entry in any of them.
        /// </summary>
        public DocumentCompletionStatusAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // The v2.3 order is AU, CA, DI, DO, IN, LA, PR, PA, IP. The description at the same
            // index gives the meaning: for example, index 6 "PR" is "Preliminary" and index 7 "PA"
            // is "Pre-authenticated".
            validVersionCodes[HL7Version.v23] = new[]{
                "AU",
                "CA",
                "DI",
                "DO",
                "IN",
                "LA",
                "PR",
                "PA",
                "IP"
            };
            // From v2.3.1, "CA" (Canceled) and "PR" (Preliminary) are gone, leaving seven codes.
            // "IP" moves from index 8 to index 2, and "DI" moves from index 2 to index 0.
            validVersionCodes[HL7Version.v231] = new[]{
                "DI",
                "DO",
                "IP",
                "IN",
                "PA",
                "AU",
                "LA"
            };
            validVersionCodes[HL7Version.v24] = new[]{
                "DI",
                "DO",
                "IP",
                "IN",
                "PA",
                "AU",
                "LA"
            };
            validVersionCodes[HL7Version.v25] = new[]{
                "DI",
                "DO",
                "IP",
                "IN",
                "PA",
                "AU",
                "LA"
            };
            validVersionCodes[HL7Version.v251] = new[]{
                "DI",
                "DO",
                "IP",
                "IN",
                "PA",
                "AU",
                "LA"
            };
            validVersionCodes[HL7Version.v26] = new[]{
                "DI",
                "DO",
                "IP",
                "IN",
                "PA",
                "AU",
                "LA"
            };
            validVersionCodes[HL7Version.v27] = new[]{
                "DI",
                "DO",
                "IP",
                "IN",
                "PA",
                "AU",
                "LA"
            };
            // v2.8 and v2.8.1 reuse the same seven codes in the same order as v2.3.1, each in a
            // separate array instance.
            validVersionCodes[HL7Version.v28] = new[]{
                "DI",
                "DO",
                "IP",
                "IN",
                "PA",
                "AU",
                "LA"
            };
            validVersionCodes[HL7Version.v281] = new[]{
                "DI",
                "DO",
                "IP",
                "IN",
                "PA",
                "AU",
                "LA"
            };

            // Nine descriptions matching the nine v2.3 codes one for one. "In progress" here is
            // lowercase, unlike the later "In Progress", so a case-sensitive text comparison would
            // treat them as different.
            validVersionDescriptions[HL7Version.v23] = new[]{
                "Authenticated",
                "Canceled",
                "Dictated",
                "Documented",
                "Incomplete",
                "Legally authenticated",
                "Preliminary",
                "Pre-authenticated",
                "In progress"
            };
            // Seven entries in the v2.3.1 code order: DI Dictated, DO Documented, IP In Progress,
            // IN Incomplete, PA Pre-authenticated, AU Authenticated, LA Legally authenticated.
            validVersionDescriptions[HL7Version.v231] = new[]{
                "Dictated",
                "Documented",
                "In Progress",
                "Incomplete",
                "Pre-authenticated",
                "Authenticated",
                "Legally authenticated"
            };
            validVersionDescriptions[HL7Version.v24] = new[]{
                "Dictated",
                "Documented",
                "In Progress",
                "Incomplete",
                "Pre-authenticated",
                "Authenticated",
                "Legally authenticated"
            };
            validVersionDescriptions[HL7Version.v25] = new[]{
                "Dictated",
                "Documented",
                "In Progress",
                "Incomplete",
                "Pre-authenticated",
                "Authenticated",
                "Legally authenticated"
            };
            validVersionDescriptions[HL7Version.v251] = new[]{
                "Dictated",
                "Documented",
                "In Progress",
                "Incomplete",
                "Pre-authenticated",
                "Authenticated",
                "Legally authenticated"
            };
            validVersionDescriptions[HL7Version.v26] = new[]{
                "Dictated",
                "Documented",
                "In Progress",
                "Incomplete",
                "Pre-authenticated",
                "Authenticated",
                "Legally authenticated"
            };
            validVersionDescriptions[HL7Version.v27] = new[]{
                "Dictated",
                "Documented",
                "In Progress",
                "Incomplete",
                "Pre-authenticated",
                "Authenticated",
                "Legally authenticated"
            };
            // v2.8 and v2.8.1 keep the same seven descriptions, so a code looked up in any version
            // from v2.3.1 on gets the same text.
            validVersionDescriptions[HL7Version.v28] = new[]{
                "Dictated",
                "Documented",
                "In Progress",
                "Incomplete",
                "Pre-authenticated",
                "Authenticated",
                "Legally authenticated"
            };
            validVersionDescriptions[HL7Version.v281] = new[]{
                "Dictated",
                "Documented",
                "In Progress",
                "Incomplete",
                "Pre-authenticated",
                "Authenticated",
                "Legally authenticated"
            };
        }

        /// <summary>
        /// Accepts any name, owning object and value and reports no validation issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
