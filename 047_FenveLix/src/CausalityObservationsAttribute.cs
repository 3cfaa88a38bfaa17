/*
 * Records, for nine versions from v23 to v281, HL7-type tables of eleven causality observation
 * codes and their descriptions, stored as parallel arrays keyed by version. The set of codes is
 * the same for every version. However, v23 lists them in alphabetical order while v231 onward use
 * a different order, and each description array follows its own version's code order. A
 * description must therefore be read at the code's index within the same version's pair of arrays.
 * RunRule returns an empty array whatever it receives.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Collections.Generic;

namespace FenveLix
{
	/// <summary>
	/// Indicates observations to be made in determining likelihood of reaction to affected substance: AW
	/// </summary>
	public class CausalityObservationsAttribute : RuleAttribute
	{
		/// <summary>
		/// Eleven codes per version. Position, not the code itself, links a code to its
		/// description.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Description arrays are index-aligned with validVersionCodes under the same key and have
		/// eleven entries each.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// All nine versions map to HL7TableType.HL7.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		/// <summary>
		/// Field initializers have already created the dictionaries when this body runs. The
		/// indexer assignments overwrite on a repeated key rather than throw.
		/// </summary>
		public CausalityObservationsAttribute() 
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
			// The v23 order is alphabetical: AW, BE, DR, EX, IN, LI, OE, OT, PL, SE, TC.
			validVersionCodes[HL7Version.v23] = new string[]{"AW", "BE", "DR", "EX", "IN", "LI", "OE", "OT", "PL", "SE", "TC"};
			// From v231 on the order changes: LI moves to index 2 and DR to index 7. So DR's index
			// is 2 under v23 but 7 under v231 and later.
			validVersionCodes[HL7Version.v231] = new string[]{"AW", "BE", "LI", "IN", "EX", "PL", "TC", "DR", "SE", "OE", "OT"};
			// v24 through v281 repeat the v231 order exactly.
			validVersionCodes[HL7Version.v24] = new string[]{"AW", "BE", "LI", "IN", "EX", "PL", "TC", "DR", "SE", "OE", "OT"};
			validVersionCodes[HL7Version.v25] = new string[]{"AW", "BE", "LI", "IN", "EX", "PL", "TC", "DR", "SE", "OE", "OT"};
			validVersionCodes[HL7Version.v251] = new string[]{"AW", "BE", "LI", "IN", "EX", "PL", "TC", "DR", "SE", "OE", "OT"};
			validVersionCodes[HL7Version.v26] = new string[]{"AW", "BE", "LI", "IN", "EX", "PL", "TC", "DR", "SE", "OE", "OT"};
			validVersionCodes[HL7Version.v27] = new string[]{"AW", "BE", "LI", "IN", "EX", "PL", "TC", "DR", "SE", "OE", "OT"};
			validVersionCodes[HL7Version.v28] = new string[]{"AW", "BE", "LI", "IN", "EX", "PL", "TC", "DR", "SE", "OE", "OT"};
			validVersionCodes[HL7Version.v281] = new string[]{"AW", "BE", "LI", "IN", "EX", "PL", "TC", "DR", "SE", "OE", "OT"};
			// Worked pairing for v23: index 2 is "DR" and here "Dose response observed"; index 7
			// is "OT" and "Other".
			validVersionDescriptions[HL7Version.v23] = new string[]{"Abatement of event after product withdrawn", "Event recurred after product reintroduced", "Dose response observed", "Alternative explanations for the event available", "Event occurred after product introduced", "Literature reports association of product with event", "Occurrence of event was confirmed by objective evidence", "Other", "Effect observed when patient receives placebo", "Similar events in past for this patient", "Toxic levels of product documented in blood or body fluids"};
			// For v231 the same index 2 gives "LI" and "Literature reports association of product
			// with event", while "Dose response observed" has moved to index 7 alongside "DR".
			// Reading v23 codes against v231 descriptions would therefore pair them wrongly.
			validVersionDescriptions[HL7Version.v231] = new string[]{"Abatement of event after product withdrawn", "Event recurred after product reintroduced", "Literature reports association of product with event", "Event occurred after product introduced", "Alternative explanations for the event available", "Effect observed when patient receives placebo", "Toxic levels of product documented in blood or body fluids", "Dose response observed", "Similar events in past for this patient", "Occurrence of event was confirmed by objective evidence", "Other"};
			// Identical to the v231 descriptions, since the codes are identical too.
			validVersionDescriptions[HL7Version.v24] = new string[]{"Abatement of event after product withdrawn", "Event recurred after product reintroduced", "Literature reports association of product with event", "Event occurred after product introduced", "Alternative explanations for the event available", "Effect observed when patient receives placebo", "Toxic levels of product documented in blood or body fluids", "Dose response observed", "Similar events in past for this patient", "Occurrence of event was confirmed by objective evidence", "Other"};
			validVersionDescriptions[HL7Version.v25] = new string[]{"Abatement of event after product withdrawn", "Event recurred after product reintroduced", "Literature reports association of product with event", "Event occurred after product introduced", "Alternative explanations for the event available", "Effect observed when patient receives placebo", "Toxic levels of product documented in blood or body fluids", "Dose response observed", "Similar events in past for this patient", "Occurrence of event was confirmed by objective evidence", "Other"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"Abatement of event after product withdrawn", "Event recurred after product reintroduced", "Literature reports association of product with event", "Event occurred after product introduced", "Alternative explanations for the event available", "Effect observed when patient receives placebo", "Toxic levels of product documented in blood or body fluids", "Dose response observed", "Similar events in past for this patient", "Occurrence of event was confirmed by objective evidence", "Other"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"Abatement of event after product withdrawn", "Event recurred after product reintroduced", "Literature reports association of product with event", "Event occurred after product introduced", "Alternative explanations for the event available", "Effect observed when patient receives placebo", "Toxic levels of product documented in blood or body fluids", "Dose response observed", "Similar events in past for this patient", "Occurrence of event was confirmed by objective evidence", "Other"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Abatement of event after product withdrawn", "Event recurred after product reintroduced", "Literature reports association of product with event", "Event occurred after product introduced", "Alternative explanations for the event available", "Effect observed when patient receives placebo", "Toxic levels of product documented in blood or body fluids", "Dose response observed", "Similar events in past for this patient", "Occurrence of event was confirmed by objective evidence", "Other"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Abatement of event after product withdrawn", "Event recurred after product reintroduced", "Literature reports association of product with event", "Event occurred after product introduced", "Alternative explanations for the event available", "Effect observed when patient receives placebo", "Toxic levels of product documented in blood or body fluids", "Dose response observed", "Similar events in past for this patient", "Occurrence of event was confirmed by objective evidence", "Other"};
			// "Other" is last, at index 10, from v231 on, matching "OT" at the end of those code
			// arrays.
			validVersionDescriptions[HL7Version.v281] = new string[]{"Abatement of event after product withdrawn", "Event recurred after product reintroduced", "Literature reports association of product with event", "Event occurred after product introduced", "Alternative explanations for the event available", "Effect observed when patient receives placebo", "Toxic levels of product documented in blood or body fluids", "Dose response observed", "Similar events in past for this patient", "Occurrence of event was confirmed by objective evidence", "Other"};
		}
		
		/// <summary>
		/// Returns a fresh empty array for any input, so no observation code is checked against
		/// these tables here.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[] { };
		}
	}
}
