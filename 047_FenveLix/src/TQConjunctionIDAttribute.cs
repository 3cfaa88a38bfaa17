/*
 * Holds, for each HL7 version from v24 to v281, the allowed timing conjunction codes, a
 * description for each code, and whether the table counts as an HL7 or a user table. The
 * constructor fills all three dictionaries, and RunRule reports nothing without reading them.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class TQConjunctionIDAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes and descriptions are parallel arrays under the same version key, so the code at
        /// index i goes with the description at index i. For example, in v25 "C" at index 2 goes
        /// with "This is an actuation time".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All seven versions are marked as HL7 tables. Versions such as v23 have no key in any of
        /// the three dictionaries, so an indexer lookup for them throws KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public TQConjunctionIDAttribute()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			validVersionCodes[HL7Version.v24] = new string[] {"S","A","C"};
			validVersionCodes[HL7Version.v25] = new string[] {"S","A","C"};
			validVersionCodes[HL7Version.v251] = new string[] {"S","A","C"};
			validVersionCodes[HL7Version.v26] = new string[] {"S","A","C"};
			validVersionCodes[HL7Version.v27] = new string[] {"S","A","C"};
			validVersionCodes[HL7Version.v28] = new string[] {"S","A","C"};
			validVersionCodes[HL7Version.v281] = new string[] {"S","A","C"};

			// The codes S, A and C are the same in every version, and only the description text
			// changes. v24 has long passages, v25 has short phrases, and v251 onward has two-word
			// labels.
			validVersionDescriptions[HL7Version.v24] = new string[] {"Synchronous. Do the next specification after this one (unless otherwise constrained by the following components: ORC-7^4-start date/time and ORC-7^5-end date/time). An \"S\" specification implies that the second timing sequence follows the first, e.g., when","Asynchronous: Do the next specification in parallel with this one (unless otherwise constrained by the following components: ORC-7^4-start date/time and ORC-7^5-end date/time).  The conjunction of \"A\" specifies two parallel instructions, as are sometimes","This is an actuation time.  It will be followed by a completion time for the service.  This code allows one to distinguish between the time and priority at which a service should be actuated (e.g., blood should be drawn) and the time and priority at which"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Synchronous.","Asynchronous","This is an actuation time"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Synchronous","Asynchronous","Actuation Time"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Synchronous","Asynchronous","Actuation Time"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Synchronous","Asynchronous","Actuation Time"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Synchronous","Asynchronous","Actuation Time"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Synchronous","Asynchronous","Actuation Time"};

	
        }

        /// <summary>
        /// Returns a new empty array on every call, whatever the name, owning object or value is,
        /// so no validation issue is raised from these tables.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
