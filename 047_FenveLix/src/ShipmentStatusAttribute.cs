/*
 * Defines a rule attribute whose constructor fills three per-instance tables for HL7 versions v27,
 * v28 and v281 only. Each version gets a User table type, six three-letter shipment status codes
 * and their six descriptions. RunRule returns an empty issue array.
 */
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;


using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data;

namespace FenveLix
{
	public class ShipmentStatusAttribute : RuleAttribute
	{
		
		Dictionary<HL7Version,string[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,string[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,HL7TableType> tableVersionTypes = new Dictionary<HL7Version,HL7TableType>();
		public ShipmentStatusAttribute()
		{
			// Only three versions are keyed, so any earlier version such as v26 has no entry in
			// any of the three tables.
			tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
			// Index 4, "TTL", pairs with "Triaged to Lab" and index 5, "TRN", with "In Transit";
			// the pairing is by position only.
			validVersionCodes.Add(HL7Version.v27 , new string[]{"ONH", "INV", "PRC", "REJ", "TTL", "TRN"});
			validVersionCodes.Add(HL7Version.v28 , new string[]{"ONH", "INV", "PRC", "REJ", "TTL", "TRN"});
			validVersionCodes.Add(HL7Version.v281 , new string[]{"ONH", "INV", "PRC", "REJ", "TTL", "TRN"});
			validVersionDescriptions.Add(HL7Version.v27, new string[]{"On Hold", "Inventoried", "Processing", "Rejected", "Triaged to Lab", "In Transit"});
			validVersionDescriptions.Add(HL7Version.v28, new string[]{"On Hold", "Inventoried", "Processing", "Rejected", "Triaged to Lab", "In Transit"});
			validVersionDescriptions.Add(HL7Version.v281, new string[]{"On Hold", "Inventoried", "Processing", "Rejected", "Triaged to Lab", "In Transit"});
		}
		
		/// <summary>
		/// Reports no issues for any input.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[]{};
		}
	}
}
