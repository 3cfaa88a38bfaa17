/*
 * Records container condition codes and descriptions for six HL7 versions, v25 to v281, with a
 * table type for each, all set in the constructor. v25, v251 and v26 carry one-element arrays,
 * while v27 onward list twenty-one codes. RunRule returns an empty array of issues on every call.
 */
using TorveNor.Design;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class ContainerConditionAttribute: RuleAttribute
    {
		// version -> value maps
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Each description array is index-aligned with the code array of the same version, so an
		/// edit to one needs the matching edit to the other.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public ContainerConditionAttribute()
	    {
			// Every version in this class is a User table.
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			 
			 validVersionCodes[HL7Version.v25] = new string[] {""};
			 // v251 and v26 share a single code whose description reads No suggested values.
			 validVersionCodes[HL7Version.v251] = new string[] {"..."};
			 validVersionCodes[HL7Version.v26] = new string[] {"..."};
			 // The v27, v28 and v281 lists are copies of one another; adding a code means
			 // extending all three, and all three description lists, at the same position.
			 validVersionCodes[HL7Version.v27] = new string[] {"XC37", "XAMB", "XCAMB", "XREF", "XCREF", "XFRZ", "XCFRZ", "XDFRZ", "XUFRZ", "XNTR", "XPRTL", "XCATM", "XDRY", "XPSO", "XPSA", "XUPR", "XMTLF", "SB", "CC", "CT", "CL"};
			 validVersionCodes[HL7Version.v28] = new string[] {"XC37", "XAMB", "XCAMB", "XREF", "XCREF", "XFRZ", "XCFRZ", "XDFRZ", "XUFRZ", "XNTR", "XPRTL", "XCATM", "XDRY", "XPSO", "XPSA", "XUPR", "XMTLF", "SB", "CC", "CT", "CL"};
			 validVersionCodes[HL7Version.v281] = new string[] {"XC37", "XAMB", "XCAMB", "XREF", "XCREF", "XFRZ", "XCFRZ", "XDFRZ", "XUFRZ", "XNTR", "XPRTL", "XCATM", "XDRY", "XPSO", "XPSA", "XUPR", "XMTLF", "SB", "CC", "CT", "CL"};

			 
			 validVersionDescriptions[HL7Version.v25] = new string[] {""};
			 validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values"};
			 validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values"};
			 // Alignment example: index 0, XC37, maps to Not Body temperature; index 11, XCATM, to
			 // Exposed to Air; and index 20, CL, to Container Leaking.
			 validVersionDescriptions[HL7Version.v27] = new string[] {"Not Body temperature", "Not Ambient temperature", "Not Critical ambient temperature", "Not Refrigerated temperature", "Not Critical refrigerated temperature", "Not Frozen temperature", "Not Critical frozen temperature", "Not Deep frozen", "Not Ultra frozen", "Not Liquid nitrogen", "Not Protected from light", "Exposed to Air", "Not Dry", "Exposed to shock", "Shaken", "Not Upright", "Metal Exposed", "Seal Broken", "Container Cracked", "Container Torn", "Container Leaking"};
			 validVersionDescriptions[HL7Version.v28] = new string[] {"Not Body temperature", "Not Ambient temperature", "Not Critical ambient temperature", "Not Refrigerated temperature", "Not Critical refrigerated temperature", "Not Frozen temperature", "Not Critical frozen temperature", "Not Deep frozen", "Not Ultra frozen", "Not Liquid nitrogen", "Not Protected from light", "Exposed to Air", "Not Dry", "Exposed to shock", "Shaken", "Not Upright", "Metal Exposed", "Seal Broken", "Container Cracked", "Container Torn", "Container Leaking"};
			 validVersionDescriptions[HL7Version.v281] = new string[] {"Not Body temperature", "Not Ambient temperature", "Not Critical ambient temperature", "Not Refrigerated temperature", "Not Critical refrigerated temperature", "Not Frozen temperature", "Not Critical frozen temperature", "Not Deep frozen", "Not Ultra frozen", "Not Liquid nitrogen", "Not Protected from light", "Exposed to Air", "Not Dry", "Exposed to shock", "Shaken", "Not Upright", "Metal Exposed", "Seal Broken", "Container Cracked", "Container Torn", "Container Leaking"};
	    }

		/// <summary>
		/// Yields a new zero-length array for any name, owningObject or value, null included.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
   }
}
