/*
 * Builds three private per-version tables in the constructor: priority codes, their descriptions,
 * and a table type, each keyed by HL7Version. v27, v28 and v281 all get the same fifteen codes and
 * fifteen descriptions, and every version here maps to HL7TableType.User. RunRule overrides the
 * RuleAttribute member and returns an empty ValidationIssue array whatever it is passed, so a
 * value checked by this attribute yields no issues. The dictionaries are instance fields, so each
 * attribute object builds and holds its own arrays.
 */
using TorveNor.Data.ORMapper;
using System;
using System.Collections.Generic;
using System.Web;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Properties;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Only v27, v28 and v281 have keys in its tables, so v26 or any earlier version has no entry
    /// in any of the three dictionaries.
    /// </summary>
    public class ActPriorityAttribute : RuleAttribute
    {
        /// <summary>
        /// Within one version, index i of the codes and index i of the descriptions hold the same
        /// entry's code and text. For example, index 0 is "A" with "ASAP - As soon as possible...",
        /// and index 14 is "UR" with "Urgent - Calls for prompt action". Both arrays must keep
        /// fifteen entries in the same order to hold that alignment.
        /// </summary>
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, String[]>() { };
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, String[]>() { };
        /// <summary>
        /// Starts empty like the other two dictionaries and is filled only by the constructor.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>() { };

        public ActPriorityAttribute()
        {
            // Assigning through the indexer adds the key or replaces an existing entry, so
            // repeating a version would overwrite it rather than throw as Dictionary.Add would.
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // The three code arrays are separate instances with identical contents, so each
            // version's list must be edited on its own; changing one leaves the others as they
            // were.
            validVersionCodes[HL7Version.v27] = new String[] { "A", "CR", "CS", "CSP", "CSR", "EL", "EM", "P", "PRN", "R", "RR", "S", "T", "UD", "UR" };
            validVersionCodes[HL7Version.v28] = new String[] { "A", "CR", "CS", "CSP", "CSR", "EL", "EM", "P", "PRN", "R", "RR", "S", "T", "UD", "UR" };
            validVersionCodes[HL7Version.v281] = new String[] { "A", "CR", "CS", "CSP", "CSR", "EL", "EM", "P", "PRN", "R", "RR", "S", "T", "UD", "UR" };
            // In the As needed entry, the doubled quote inside a verbatim string is a single
            // literal quote character, so the stored text reads: An "as needed" order should be
            // accompanied...
            validVersionDescriptions[HL7Version.v27] = new String[] { @"ASAP - As soon as possible, next highest priority after stat", @"Callback results - filler should contact the placer as soon as results are available, even for preliminary results", @"Callback for scheduling - Filler should contact the placer (or target) to schedule the service.", @"Callback placer for scheduling - filler should contact the placer to schedule the service", @"Contact recipient for scheduling - Filler should contact the service recipient (target) to schedule the service", @"Elective - Beneficial to the patient but not essential for survival.", @"Emergency - An unforeseen combination of circumstances or the resulting state that calls for immediate action", @"Preop - Used to indicate that a service is to be performed prior to a scheduled surgery.  When ordering a service and using the pre-op priority, a check is done to see the amount of time that must be allowed for performance of the service.  When the order", @"As needed - An ""as needed"" order should be accompanied by a description of what constitutes a need.  This description is represented by an observation service predicate as a precondition.", @"Routine - Routine service, do at usual work hours", @"Rush reporting - A report should be prepared and sent as quickly as possible", @"Stat - With highest priority (e.g. emergency).", @"Timing critical - It is critical to come as close as possible to the requested time (e.g. for a through antimicrobial level).", @"Use as directed - Drug is to be used as directed by the prescriber.", @"Urgent - Calls for prompt action" };
            validVersionDescriptions[HL7Version.v28] = new String[] { @"ASAP - As soon as possible, next highest priority after stat", @"Callback results - filler should contact the placer as soon as results are available, even for preliminary results", @"Callback for scheduling - Filler should contact the placer (or target) to schedule the service.", @"Callback placer for scheduling - filler should contact the placer to schedule the service", @"Contact recipient for scheduling - Filler should contact the service recipient (target) to schedule the service", @"Elective - Beneficial to the patient but not essential for survival.", @"Emergency - An unforeseen combination of circumstances or the resulting state that calls for immediate action", @"Preop - Used to indicate that a service is to be performed prior to a scheduled surgery.  When ordering a service and using the pre-op priority, a check is done to see the amount of time that must be allowed for performance of the service.  When the order", @"As needed - An ""as needed"" order should be accompanied by a description of what constitutes a need.  This description is represented by an observation service predicate as a precondition.", @"Routine - Routine service, do at usual work hours", @"Rush reporting - A report should be prepared and sent as quickly as possible", @"Stat - With highest priority (e.g. emergency).", @"Timing critical - It is critical to come as close as possible to the requested time (e.g. for a through antimicrobial level).", @"Use as directed - Drug is to be used as directed by the prescriber.", @"Urgent - Calls for prompt action" };
            validVersionDescriptions[HL7Version.v281] = new String[] { @"ASAP - As soon as possible, next highest priority after stat", @"Callback results - filler should contact the placer as soon as results are available, even for preliminary results", @"Callback for scheduling - Filler should contact the placer (or target) to schedule the service.", @"Callback placer for scheduling - filler should contact the placer to schedule the service", @"Contact recipient for scheduling - Filler should contact the service recipient (target) to schedule the service", @"Elective - Beneficial to the patient but not essential for survival.", @"Emergency - An unforeseen combination of circumstances or the resulting state that calls for immediate action", @"Preop - Used to indicate that a service is to be performed prior to a scheduled surgery.  When ordering a service and using the pre-op priority, a check is done to see the amount of time that must be allowed for performance of the service.  When the order", @"As needed - An ""as needed"" order should be accompanied by a description of what constitutes a need.  This description is represented by an observation service predicate as a precondition.", @"Routine - Routine service, do at usual work hours", @"Rush reporting - A report should be prepared and sent as quickly as possible", @"Stat - With highest priority (e.g. emergency).", @"Timing critical - It is critical to come as close as possible to the requested time (e.g. for a through antimicrobial level).", @"Use as directed - Drug is to be used as directed by the prescriber.", @"Urgent - Calls for prompt action" };
        }

        /// <summary>
        /// Array.Empty returns a cached zero-length array shared across calls, so the result is
        /// never null and holds no issues for any name, owning object or value, null ones included.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return System.Array.Empty<ValidationIssue>();
        }
    }
}
