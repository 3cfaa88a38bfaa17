/*
 * Records the approving regulatory agency table for HL7 versions v26, v27, v28 and v281, each
 * typed User, with the same two codes, FDA and AMA, and their agency names. RunRule reports no
 * issues for any value.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
	public class ApprovingRegulatoryAgencyAttribute : RuleAttribute
	{
		/// <summary>
		/// FDA sits at index 0 and AMA at index 1 in every version, matching the order of the names
		/// in validVersionDescriptions.
		/// </summary>
		Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public ApprovingRegulatoryAgencyAttribute()
		{
			
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			
			validVersionCodes[HL7Version.v26] = new string[] {@"FDA", @"AMA"};
			validVersionCodes[HL7Version.v27] = new string[] {@"FDA", @"AMA"};
			validVersionCodes[HL7Version.v28] = new string[] {@"FDA", @"AMA"};
			validVersionCodes[HL7Version.v281] = new string[] {@"FDA", @"AMA"};
			
			validVersionDescriptions[HL7Version.v26] = new string[] {@"Food and Drug Administration", @"American Medical Association"};
			validVersionDescriptions[HL7Version.v27] = new string[] {@"Food and Drug Administration", @"American Medical Association"};
			validVersionDescriptions[HL7Version.v28] = new string[] {@"Food and Drug Administration", @"American Medical Association"};
			validVersionDescriptions[HL7Version.v281] = new string[] {@"Food and Drug Administration", @"American Medical Association"};
		}
	
		/// <summary>
		/// Always returns a zero-length array, so no value is rejected.
		/// </summary>
		public override ValidationIssue[] RunRule( string name, object owningObject, object value )
		{
			// Nothing to validate.
			return new ValidationIssue[0];
		}
	}
}
