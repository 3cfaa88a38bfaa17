/*
 * Records, for nine HL7 versions from v23 through v281, that the table is an HL7 type and which
 * four product source codes apply, with a description for each. The three dictionaries use the
 * same nine version keys, and each code array lines up by index with its description array. The
 * code order differs between v23 and the later versions, yet the code-to-description pairing holds
 * in both. RunRule returns no issues and reads none of this data.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenveLix
{
	public class ProductSourceAttribute : RuleAttribute
	{
		/// <summary>
		/// Order within each array matters only through its partner in validVersionDescriptions.
		/// Any lookup that pairs a code with its text must use the same index in both arrays for
		/// the same version.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions= new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ProductSourceAttribute()
		{
			// All nine versions map to HL7TableType.HL7. A version not listed here has no key, and
			// reading it through the indexer throws KeyNotFoundException.
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			
			// In v23 the order is A, L, N, R. N sits at index 2 and matches the
			// controlled/non-related inventory text at index 2 of the v23 descriptions, while R at
			// index 3 matches the reserve sample text.
			validVersionCodes[HL7Version.v23] = new string[]{"A","L","N","R"};
			// From v231 on, the last two codes swap to R, N and the descriptions swap with them,
			// so R at index 2 still reads as reserve sample.
			validVersionCodes[HL7Version.v231] = new string[]{"A","L","R","N"};
			validVersionCodes[HL7Version.v24] = new string[]{"A","L","R","N"};
			validVersionCodes[HL7Version.v25] = new string[]{"A","L","R","N"};
			validVersionCodes[HL7Version.v251] = new string[]{"A","L","R","N"};
			validVersionCodes[HL7Version.v26] = new string[]{"A","L","R","N"};
			validVersionCodes[HL7Version.v27] = new string[]{"A","L","R","N"};
			validVersionCodes[HL7Version.v28] = new string[]{"A","L","R","N"};
			validVersionCodes[HL7Version.v281] = new string[]{"A","L","R","N"};
			
			// Each line creates its own array, even where the contents repeat across versions, so
			// altering one version's descriptions leaves the others as they are.
			validVersionDescriptions[HL7Version.v23] = new string[]{"Actual product involved in incident was evaluated","A product from the same lot as the the actual product involved was evaluated","A product from a controlled/non-related inventory was evaluated","A product from a reserve sample was evaluated"};
			validVersionDescriptions[HL7Version.v231] = new string[]{"Actual product involved in incident was evaluated","A product from the same lot as the actual product involved was evaluated","A product from a reserve sample was evaluated","A product from a controlled/non-related inventory was evaluated"};
			validVersionDescriptions[HL7Version.v24] = new string[]{"Actual product involved in incident was evaluated","A product from the same lot as the actual product involved was evaluated","A product from a reserve sample was evaluated","A product from a controlled/non-related inventory was evaluated"};
			validVersionDescriptions[HL7Version.v25] = new string[]{"Actual product involved in incident was evaluated","A product from the same lot as the actual product involved was evaluated","A product from a reserve sample was evaluated","A product from a controlled/non-related inventory was evaluated"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"Actual product involved in incident was evaluated","A product from the same lot as the actual product involved was evaluated","A product from a reserve sample was evaluated","A product from a controlled/non-related inventory was evaluated"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"Actual product involved in incident was evaluated","A product from the same lot as the actual product involved was evaluated","A product from a reserve sample was evaluated","A product from a controlled/non-related inventory was evaluated"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"Actual product involved in incident was evaluated","A product from the same lot as the actual product involved was evaluated","A product from a reserve sample was evaluated","A product from a controlled/non-related inventory was evaluated"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"Actual product involved in incident was evaluated","A product from the same lot as the actual product involved was evaluated","A product from a reserve sample was evaluated","A product from a controlled/non-related inventory was evaluated"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"Actual product involved in incident was evaluated","A product from the same lot as the actual product involved was evaluated","A product from a reserve sample was evaluated","A product from a controlled/non-related inventory was evaluated"};
		}

		/// <summary>
		/// Returns a new empty array on every call, so no issue is raised for any value, including
		/// null.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
