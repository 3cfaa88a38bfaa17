/*
 * Records a User table type and one-element code and description arrays for version v23 only;
 * RunRule returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

			
namespace FenveLix
{
	public class MasterFileApplicationIdentifierAttribute : RuleAttribute
	{
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();

		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public MasterFileApplicationIdentifierAttribute() : base()
		{
			// v23 is the only key in all three maps, so reading any other version through the
			// indexer throws KeyNotFoundException.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;

			validVersionCodes[HL7Version.v23] = new string[]{""};

			validVersionDescriptions[HL7Version.v23] = new string[]{""};
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
