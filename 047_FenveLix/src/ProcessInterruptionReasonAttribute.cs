/*
 * Holds the code table for process interruption reasons as three dictionaries filled in the
 * constructor. Codes and descriptions are paired by array position, and each version is marked as
 * a user table. RunRule overrides the base rule hook and returns an empty issue list for every
 * call.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using FenveLix;


namespace FenveLix
{
  public class ProcessInterruptionReasonAttribute : RuleAttribute
  {
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();    
    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public ProcessInterruptionReasonAttribute()
      : base()
    {

      // Table version types
      tableVersionTypes[HL7Version.v28] = HL7TableType.User;
      tableVersionTypes[HL7Version.v281] = HL7TableType.User;

    	// Valid Codes
    	validVersionCodes[HL7Version.v28] = new string[] {"NRG","PCD","DCW","CFT","DBB","DNI","ASC","BSC","GFE"};
    	// Nine codes per version, the same for v28 and v281; index 4, "DBB", pairs with "Bathroom"
    	// at index 4 in the description arrays.
    	validVersionCodes[HL7Version.v281] = new string[] {"NRG","PCD","DCW","CFT","DBB","DNI","ASC","BSC","GFE"};

      // Valid Descriptions
    	validVersionDescriptions[HL7Version.v28] = new string[] {"No reason given, donor decided to stop without giving a reason","Phone Call-Donor","Couldn't wait","Couldn't follow through with donation (scared)","Bathroom","Phlebotomy Issue","Apheresis Software Crash","Manufacturing Software Crash","General Facility Emergency"};
    	validVersionDescriptions[HL7Version.v281] = new string[] {"No reason given, donor decided to stop without giving a reason","Phone Call-Donor","Couldn't wait","Couldn't follow through with donation (scared)","Bathroom","Phlebotomy Issue","Apheresis Software Crash","Manufacturing Software Crash","General Facility Emergency"};

    }

    /// <summary>
    /// Ignores its arguments and allocates a fresh empty array each call, so this rule reports no
    /// value as invalid.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value)
    {
      return new ValidationIssue[0];
    }
  }
}
