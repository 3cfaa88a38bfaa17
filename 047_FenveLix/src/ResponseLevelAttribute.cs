/*
 * Stores four response level codes, a description for each code at the same index, and a table
 * type for each HL7Version from v23 to v281, all inside a TorveNor.RuleAttribute subclass. The
 * constructor builds every table for the instance, and RunRule returns an empty issue list
 * whatever it is given. The same four codes appear in every version, but v23 orders them
 * differently from later versions, so any lookup has to stay within a single version's pair of
 * arrays.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class ResponseLevelAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// Maps each version to its allowed codes; every array here has four entries.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions are matched to codes by index within one version; for v231, index 2 is "AL"
        /// and its description is the one starting "Always.".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Every version in this class maps to HL7TableType.HL7, and the key set matches that of
		/// the two code dictionaries.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		/// <summary>
		/// Each new attribute instance rebuilds its own dictionaries, so nothing is shared between
		/// instances, and indexer assignment overwrites rather than throws if a version is set
		/// twice.
		/// </summary>
		public ResponseLevelAttribute()
        {
			// The table type block and the code blocks are written separately, so a new version
			// must be added to all three dictionaries, or an indexer read for it throws
			// KeyNotFoundException in the one that lacks it.
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			// v23 lists AL, ER, NE, SU in that order, while v231 onward use NE, ER, AL, SU.
			// Tracing "NE": it sits at index 2 in v23 and index 0 in v231, and each time its
			// "Never." description is at the same index.
			validVersionCodes[HL7Version.v23] = new string[] {"AL","ER","NE","SU"};
			validVersionDescriptions[HL7Version.v23] = new string[] {"Always.  All MFA segments (whether denoting errors or not) must be returned via the application level acknowledgement message","Error/Reject conditions only.  Only MFA segments denoting errors must be returned via the application level acknowledgement for this message","Never.  no application level response needed","Success.  Only MFA segments denoting success must be returned via the application level acknowledgement for this message"};
			// From v231 on, the code arrays are identical in content and order; the description
			// texts differ from v23 only in wording such as "application-level".
			validVersionCodes[HL7Version.v231] = new string[] {"NE","ER","AL","SU"};
			validVersionDescriptions[HL7Version.v231] = new string[] {"Never.  No application-level response needed","Error/Reject conditions only.  Only MFA segments denoting errors must be returned via the application-level acknowledgment for this message","Always.  All MFA segments (whether denoting errors or not) must be returned via the application-level  acknowledgment message","Success.  Only MFA segments denoting success must be returned via the application-level acknowledgment for this message"};
			validVersionCodes[HL7Version.v24] = new string[] {"NE","ER","AL","SU"};
			validVersionDescriptions[HL7Version.v24] = new string[] {"Never.  No application-level response needed","Error/Reject conditions only.  Only MFA segments denoting errors must be returned via the application-level acknowledgment for this message","Always.  All MFA segments (whether denoting errors or not) must be returned via the application-level acknowledgment message","Success.  Only MFA segments denoting success must be returned via the application-level acknowledgment for this message"};
			validVersionCodes[HL7Version.v25] = new string[] {"NE","ER","AL","SU"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Never.  No application-level response needed","Error/Reject conditions only.  Only MFA segments denoting errors must be returned via the application-level acknowledgment for this message","Always.  All MFA segments (whether denoting errors or not) must be returned via the application-level acknowledgment message","Success.  Only MFA segments denoting success must be returned via the application-level acknowledgment for this message"};
			validVersionCodes[HL7Version.v251] = new string[] {"NE","ER","AL","SU"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Never.  No application-level response needed","Error/Reject conditions only.  Only MFA segments denoting errors must be returned via the application-level acknowledgment for this message","Always.  All MFA segments (whether denoting errors or not) must be returned via the application-level acknowledgment message","Success.  Only MFA segments denoting success must be returned via the application-level acknowledgment for this message"};
			validVersionCodes[HL7Version.v26] = new string[] {"NE","ER","AL","SU"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Never.  No application-level response needed","Error/Reject conditions only.  Only MFA segments denoting errors must be returned via the application-level acknowledgment for this message","Always.  All MFA segments (whether denoting errors or not) must be returned via the application-level acknowledgment message","Success.  Only MFA segments denoting success must be returned via the application-level acknowledgment for this message"};
			validVersionCodes[HL7Version.v27] = new string[] {"NE","ER","AL","SU"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Never.  No application-level response needed","Error/Reject conditions only.  Only MFA segments denoting errors must be returned via the application-level acknowledgment for this message","Always.  All MFA segments (whether denoting errors or not) must be returned via the application-level acknowledgment message","Success.  Only MFA segments denoting success must be returned via the application-level acknowledgment for this message"};
			validVersionCodes[HL7Version.v28] = new string[] {"NE","ER","AL","SU"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Never.  No application-level response needed","Error/Reject conditions only.  Only MFA segments denoting errors must be returned via the application-level acknowledgment for this message","Always.  All MFA segments (whether denoting errors or not) must be returned via the application-level acknowledgment message","Success.  Only MFA segments denoting success must be returned via the application-level acknowledgment for this message"};
			validVersionCodes[HL7Version.v281] = new string[] {"NE","ER","AL","SU"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Never.  No application-level response needed","Error/Reject conditions only.  Only MFA segments denoting errors must be returned via the application-level acknowledgment for this message","Always.  All MFA segments (whether denoting errors or not) must be returned via the application-level acknowledgment message","Success.  Only MFA segments denoting success must be returned via the application-level acknowledgment for this message"};
		}
		/// <summary>
		/// Ignores all three arguments and returns a fresh zero-length array on each call, so no
		/// value, including null, produces an issue.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
