/*
 * Defines a rule attribute with per-instance tables for the seven HL7 versions v24 to v281, all of
 * User table type. Each version lists the three severity codes MI, MO and SE with their
 * descriptions in matching order. The constructor does all the filling, and RunRule returns no
 * issues.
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
	public class SeverityofIllnessCodeAttribute : RuleAttribute
	{
		
		Dictionary<HL7Version,string[]> validVersionCodes = new Dictionary<HL7Version,string[]>();
		Dictionary<HL7Version,string[]> validVersionDescriptions = new Dictionary<HL7Version,string[]>();
		/// <summary>
		/// Holds the table type per version; its key set matches the other two dictionaries
		/// exactly, so a version found here can also be looked up in both the code and description
		/// tables.
		/// </summary>
		Dictionary<HL7Version,HL7TableType> tableVersionTypes = new Dictionary<HL7Version,HL7TableType>();
		public SeverityofIllnessCodeAttribute()
		{
			tableVersionTypes.Add(HL7Version.v24, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
			tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
			// Codes are two letters and distinct per version; index 1, "MO", pairs with
			// "Moderate".
			validVersionCodes.Add(HL7Version.v24 , new string[]{"MI", "MO", "SE"});
			validVersionCodes.Add(HL7Version.v25 , new string[]{"MI", "MO", "SE"});
			validVersionCodes.Add(HL7Version.v251 , new string[]{"MI", "MO", "SE"});
			validVersionCodes.Add(HL7Version.v26 , new string[]{"MI", "MO", "SE"});
			validVersionCodes.Add(HL7Version.v27 , new string[]{"MI", "MO", "SE"});
			validVersionCodes.Add(HL7Version.v28 , new string[]{"MI", "MO", "SE"});
			validVersionCodes.Add(HL7Version.v281 , new string[]{"MI", "MO", "SE"});
			validVersionDescriptions.Add(HL7Version.v24, new string[]{"Mild", "Moderate", "Severe"});
			validVersionDescriptions.Add(HL7Version.v25, new string[]{"Mild", "Moderate", "Severe"});
			validVersionDescriptions.Add(HL7Version.v251, new string[]{"Mild", "Moderate", "Severe"});
			validVersionDescriptions.Add(HL7Version.v26, new string[]{"Mild", "Moderate", "Severe"});
			validVersionDescriptions.Add(HL7Version.v27, new string[]{"Mild", "Moderate", "Severe"});
			validVersionDescriptions.Add(HL7Version.v28, new string[]{"Mild", "Moderate", "Severe"});
			validVersionDescriptions.Add(HL7Version.v281, new string[]{"Mild", "Moderate", "Severe"});
		}
		
		/// <summary>
		/// Returns a new empty array on every call, a null value included.
		/// </summary>
		public override TorveNor.ValidationIssue[] RunRule (string name, object owningObject, object value)
		{
			return new TorveNor.ValidationIssue[]{};
		}
	}
}
