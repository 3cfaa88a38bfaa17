/*
 * Holds, for each HL7 version from v23 through v281, a list of allowed code strings, a list of
 * their descriptions, and the table type, which is HL7 for every version. The constructor fills
 * all three maps with the same version keys. Within one version, the code and description arrays
 * line up by index. RunRule returns an empty issue array whatever it is given.
 */
using TorveNor;
using System.Collections.Generic;

			
namespace FenveLix
{
	public class MarketingBasisAttribute : RuleAttribute
	{
		/// <summary>
		/// Allowed code strings keyed by version; entry i pairs with entry i of
		/// validVersionDescriptions for the same version.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		
		/// <summary>
		/// Descriptions keyed by version, in the same order as the codes and the same length for
		/// each version.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

		/// <summary>
		/// Marks each version's table as HL7 or User; every version set here maps to HL7.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public MarketingBasisAttribute() : base()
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

			// The v23 list orders its codes differently from later versions: index 0 is "510E"
			// here but "510K" from v231 on, so an index has meaning only within one version.
			validVersionCodes[HL7Version.v23] = new string[]{"510E", "510K", "522S", "PMA", "PRE", "TXN"};
			validVersionCodes[HL7Version.v231] = new string[]{"510K", "510E", "PMA", "PRE", "TXN", "522S"};
			validVersionCodes[HL7Version.v24] = new string[]{"510K", "510E", "PMA", "PRE", "TXN", "522S"};
			validVersionCodes[HL7Version.v25] = new string[]{"510K", "510E", "PMA", "PRE", "TXN", "522S"};
			validVersionCodes[HL7Version.v251] = new string[]{"510K", "510E", "PMA", "PRE", "TXN", "522S"};
			validVersionCodes[HL7Version.v26] = new string[]{"510K", "510E", "PMA", "PRE", "TXN", "522S"};
			validVersionCodes[HL7Version.v27] = new string[]{"510K", "510E", "PMA", "PRE", "TXN", "522S"};
			validVersionCodes[HL7Version.v28] = new string[]{"510K", "510E", "PMA", "PRE", "TXN", "522S"};
			validVersionCodes[HL7Version.v281] = new string[]{"510K", "510E", "PMA", "PRE", "TXN", "522S"};

			// The descriptions follow each version's own code order: v23 index 0, "510 (K)
			// exempt", pairs with "510E", while v231 index 0, "510 (K)", pairs with "510K".
			validVersionDescriptions[HL7Version.v23] = new string[]{"510 (K) exempt", "510 (K)", "Post marketing study (522)", "Premarketing authorization", "Preamendment", "Transitional"};
			validVersionDescriptions[HL7Version.v231] = new string[]{"510 (K)", "510 (K) exempt", "Premarketing authorization", "Preamendment", "Transitional", "Post marketing study (522)"};
			validVersionDescriptions[HL7Version.v24] = new string[]{"510 (K)", "510 (K) exempt", "Premarketing authorization", "Preamendment", "Transitional", "Post marketing study (522)"};
			validVersionDescriptions[HL7Version.v25] = new string[]{"510 (K)", "510 (K) exempt", "Premarketing authorization", "Preamendment", "Transitional", "Post marketing study (522)"};
			validVersionDescriptions[HL7Version.v251] = new string[]{"510 (K)", "510 (K) exempt", "Premarketing authorization", "Preamendment", "Transitional", "Post marketing study (522)"};
			validVersionDescriptions[HL7Version.v26] = new string[]{"510 (K)", "510 (K) exempt", "Premarketing authorization", "Preamendment", "Transitional", "Post marketing study (522)"};
			validVersionDescriptions[HL7Version.v27] = new string[]{"510 (K)", "510 (K) exempt", "Premarketing authorization", "Preamendment", "Transitional", "Post marketing study (522)"};
			validVersionDescriptions[HL7Version.v28] = new string[]{"510 (K)", "510 (K) exempt", "Premarketing authorization", "Preamendment", "Transitional", "Post marketing study (522)"};
			validVersionDescriptions[HL7Version.v281] = new string[]{"510 (K)", "510 (K) exempt", "Premarketing authorization", "Preamendment", "Transitional", "Post marketing study (522)"};
		}

		/// <summary>
		/// Returns a new zero-length array for any name, owner or value, null included; none of the
		/// three parameters is read, so this rule never reports an issue.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
