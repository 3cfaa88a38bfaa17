/*
 * Declares a rule attribute whose constructor builds three lookup tables keyed by HL7 version,
 * covering the nine versions from v23 through v281: the table type, the accepted codes, and a
 * matching description for each code. Each attribute instance builds its own copies of these
 * tables. RunRule is the override of the RuleAttribute check, and it reports no issues whatever it
 * is given.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using FenveLix;
using System.Collections.Generic;

namespace FenveLix
    {
	public class AcceptApplicationAcknowledgmentConditionsAttribute : RuleAttribute
		{
		/// <summary>
		/// Each array lists the codes accepted for one version. Position i here pairs with position
		/// i of the same version's array in validVersionDescriptions, so any edit must keep both
		/// arrays in the same order and at the same length.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public AcceptApplicationAcknowledgmentConditionsAttribute()
			{
			// Every version registered here is marked HL7TableType.HL7, and the same nine versions
			// get entries in all three dictionaries. A version outside these nine is absent from
			// all of them: reading it through the indexer throws KeyNotFoundException, while
			// TryGetValue returns false.
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			// v23 orders its codes AL, ER, NE, SU, while every later version uses AL, NE, ER, SU.
			// The description arrays follow each version's own order, so index 1 gives ER /
			// Error/reject conditions only for v23 but NE / Never for v231.
			validVersionCodes[HL7Version.v23] = new string[] { "AL", "ER", "NE", "SU" };
			validVersionCodes[HL7Version.v231] = new string[] { "AL", "NE", "ER", "SU" };
			validVersionCodes[HL7Version.v24] = new string[] { "AL", "NE", "ER", "SU" };
			validVersionCodes[HL7Version.v25] = new string[] { "AL", "NE", "ER", "SU" };
			validVersionCodes[HL7Version.v251] = new string[] { "AL", "NE", "ER", "SU" };
			validVersionCodes[HL7Version.v26] = new string[] { "AL", "NE", "ER", "SU" };
			validVersionCodes[HL7Version.v27] = new string[] { "AL", "NE", "ER", "SU" };
			validVersionCodes[HL7Version.v28] = new string[] { "AL", "NE", "ER", "SU" };
			validVersionCodes[HL7Version.v281] = new string[] { "AL", "NE", "ER", "SU" };
			validVersionDescriptions[HL7Version.v23] = new string[] { "Always", "Error/reject conditions only", "Never", "Successful completion only" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "Always", "Never", "Error/reject conditions only", "Successful completion only" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Always", "Never", "Error/reject conditions only", "Successful completion only" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Always", "Never", "Error/reject conditions only", "Successful completion only" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Always", "Never", "Error/reject conditions only", "Successful completion only" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Always", "Never", "Error/reject conditions only", "Successful completion only" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Always", "Never", "Error/reject conditions only", "Successful completion only" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Always", "Never", "Error/reject conditions only", "Successful completion only" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Always", "Never", "Error/reject conditions only", "Successful completion only" };
			}
		/// <summary>
		/// Ignores all three arguments, including null ones, and returns a new zero-length array,
		/// so each call yields an empty, non-null issue list.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
			{
			return new ValidationIssue[0];
			}
		}
    }
