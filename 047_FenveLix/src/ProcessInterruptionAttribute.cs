/*
 * Builds, for the rule attribute below, per-version lookup tables that pair each valid code with a
 * description and a table type, all filled once in the constructor; RunRule, the validation hook
 * it overrides, reports no issues for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using FenveLix;


namespace FenveLix
{
  public class ProcessInterruptionAttribute : RuleAttribute
  {
    /// <summary>
    /// Codes per HL7 version; each array lines up by index with the array for the same version in
    /// validVersionDescriptions.
    /// </summary>
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();    
    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public ProcessInterruptionAttribute()
      : base()
    {

      // Table version types
      tableVersionTypes[HL7Version.v28] = HL7TableType.User;
      tableVersionTypes[HL7Version.v281] = HL7TableType.User;

    	// Valid Codes
    	validVersionCodes[HL7Version.v28] = new string[] {"NIN","WOT","ABR"};
    	// Only v28 and v281 get entries, so these tables hold two versions; code index 1, "WOT",
    	// pairs with the "Walk Out" text at index 1.
    	validVersionCodes[HL7Version.v281] = new string[] {"NIN","WOT","ABR"};

      // Valid Descriptions
    	validVersionDescriptions[HL7Version.v28] = new string[] {"Process was not interrupted","Walk Out: Process interrupted before the Phlebotomist inserts the needle in the Donor's arm","Aborted Run: Process interrupted after the Phlebotomist inserts the needle in the Donor's arm"};
    	validVersionDescriptions[HL7Version.v281] = new string[] {"Process was not interrupted","Walk Out: Process interrupted before the Phlebotomist inserts the needle in the Donor's arm","Aborted Run: Process interrupted after the Phlebotomist inserts the needle in the Donor's arm"};

    }

    /// <summary>
    /// Returns a new zero-length array whatever name, owningObject and value hold, so a caller sees
    /// no validation issues.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value)
    {
      return new ValidationIssue[0];
    }
  }
}
