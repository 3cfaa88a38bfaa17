/*
 * Maps each HL7 version from v231 to v281 to a table type and to index-aligned code and
 * description arrays for diagnosis priority. The private dictionaries are written only by the
 * constructor, so they stay fixed after construction, and RunRule returns an empty issue array.
 */
#pragma warning disable CS1591
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class DiagnosisPriorityAttribute : TorveNor.RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DiagnosisPriorityAttribute()
        {
            // The versions start at v231 and there is no v23 key; v231 through v27 are HL7 tables,
            // while v28 and v281 switch to User.
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // Codes and descriptions pair by position: in v24, code "1" at index 1 goes with "The
            // primary diagnosis" at index 1 of the matching description array.
            validVersionCodes[HL7Version.v231] = new String[]{"0","1","2 and higher"};
            validVersionCodes[HL7Version.v24] = new String[]{"0","1","2 ..."};
            validVersionCodes[HL7Version.v25] = new String[]{"0","1","2 ..."};
            validVersionCodes[HL7Version.v251] = new String[]{"0","1","2 ..."};
            // From v26 on, the code arrays grow from three entries to four, and the description
            // arrays below get a fourth entry too, so both stay the same length for each version.
            validVersionCodes[HL7Version.v26] = new String[]{"0","1","2","..."};
            validVersionCodes[HL7Version.v27] = new String[]{"0","1","2","..."};
            validVersionCodes[HL7Version.v28] = new String[]{"0","1","2","..."};
            validVersionCodes[HL7Version.v281] = new String[]{"0","1","2","..."};
            // The v231 descriptions are lower case while later versions capitalise them, and v28
            // and v281 use the singular "diagnosis" in the third entry, so text comparisons across
            // versions must not assume identical strings.
            validVersionDescriptions[HL7Version.v231] = new String[]{"not included in diagnosis ranking","the primary diagnosis","for ranked secondary diagnoses"};
            validVersionDescriptions[HL7Version.v24] = new String[]{"Not included in diagnosis ranking","The primary diagnosis","For ranked secondary diagnoses"};
            validVersionDescriptions[HL7Version.v25] = new String[]{"Not included in diagnosis ranking","The primary diagnosis","For ranked secondary diagnoses"};
            validVersionDescriptions[HL7Version.v251] = new String[]{"Not included in diagnosis ranking","The primary diagnosis","For ranked secondary diagnoses"};
            validVersionDescriptions[HL7Version.v26] = new String[]{"Not included in diagnosis ranking","The primary diagnosis","For ranked secondary diagnoses",""};
            validVersionDescriptions[HL7Version.v27] = new String[]{"Not included in diagnosis ranking","The primary diagnosis","For ranked secondary diagnoses",""};
            validVersionDescriptions[HL7Version.v28] = new String[]{"Not included in diagnosis ranking","The primary diagnosis","For ranked secondary diagnosis",""};
            validVersionDescriptions[HL7Version.v281] = new String[]{"Not included in diagnosis ranking","The primary diagnosis","For ranked secondary diagnosis",""};
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Always an empty array, whatever name, owner or value is passed.
            return new TorveNor.ValidationIssue[]{};
        }
    }
}
#pragma warning restore CS1591
