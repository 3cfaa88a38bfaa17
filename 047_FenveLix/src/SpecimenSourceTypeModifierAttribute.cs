/*
 * Stores, for HL7 versions v25 through v281, a one-entry code array, a one-entry description array
 * and the table type User, all set in the constructor in the same shape as the specimen source
 * codes attribute. RunRule returns an empty issue array for any input.
 */
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using WelriFen;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.CoreSteps;

namespace FenveLix
{
    public class SpecimenSourceTypeModifierAttribute : RuleAttribute
    {
	    private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
	    private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
	    private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
	    public SpecimenSourceTypeModifierAttribute()
	    {
		    // Every version here is User, unlike the HL7 type used for specimen source codes. v23
		    // and v24 get no entry in any of the three dictionaries.
		    tableVersionTypes[HL7Version.v25] = HL7TableType.User;
		    tableVersionTypes[HL7Version.v251] = HL7TableType.User;
		    tableVersionTypes[HL7Version.v26] = HL7TableType.User;
		    tableVersionTypes[HL7Version.v27] = HL7TableType.User;
		    tableVersionTypes[HL7Version.v28] = HL7TableType.User;
		    tableVersionTypes[HL7Version.v281] = HL7TableType.User;

		    validVersionCodes[HL7Version.v25] = new string[] {""};
		    validVersionCodes[HL7Version.v251] = new string[] {"..."};
		    validVersionCodes[HL7Version.v26] = new string[] {"..."};
		    // v27 uses the single ellipsis character, while v251 and v26 use three ASCII periods,
		    // so an ordinal comparison between these entries does not match.
		    validVersionCodes[HL7Version.v27] = new string[] {"…"};
		    validVersionCodes[HL7Version.v28] = new string[] {""};
		    validVersionCodes[HL7Version.v281] = new string[] {""};
		    validVersionDescriptions[HL7Version.v25] = new string[] {""};
		    validVersionDescriptions[HL7Version.v251] = new string[] {"No suggested values"};
		    validVersionDescriptions[HL7Version.v26] = new string[] {"No suggested values"};
		    validVersionDescriptions[HL7Version.v27] = new string[] {"No suggested values"};
		    validVersionDescriptions[HL7Version.v28] = new string[] {""};
		    validVersionDescriptions[HL7Version.v281] = new string[] {""};

	    }
	    
	    public override ValidationIssue[] RunRule(string name, object owningObject, object value)
	    {
		    // Returns a new empty array, so callers see zero issues.
		    return new ValidationIssue[]{};
	    }
	    
    }
}
