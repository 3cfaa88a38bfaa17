/*
 * Builds the processing priority table for HL7 versions v23 through v281. For each version the
 * constructor stores the table type, seven one-letter codes, and seven descriptions that line up
 * with the codes by index. The same seven letters appear in every version, but v23 lists them
 * alphabetically while v231 onward use a different order. The description arrays are reordered
 * with the codes so each pairing stays intact. RunRule overrides the base rule and returns an
 * empty issue array without reading any of this.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using FenveLix;


namespace FenveLix
{
  public class ProcessingPriorityAttribute : RuleAttribute
  {
    /// <summary>
    /// Keyed by HL7Version; each value has seven entries, and an entry's position is what ties a
    /// code to its text in validVersionDescriptions.
    /// </summary>
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();    
    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public ProcessingPriorityAttribute()
      : base()
    {

      // Table version types
      tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
      tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

    	// Valid Codes
    	validVersionCodes[HL7Version.v23] = new string[] {"A","B","C","P","R","S","T"};
    	// From v231 on, "S" moves to index 0 and "B" to index 6; the description arrays below
    	// follow this order, so "S" still maps to the Stat text and "B" to the bedside text.
    	validVersionCodes[HL7Version.v231] = new string[] {"S","A","R","P","T","C","B"};
    	validVersionCodes[HL7Version.v24] = new string[] {"S","A","R","P","T","C","B"};
    	validVersionCodes[HL7Version.v25] = new string[] {"S","A","R","P","T","C","B"};
    	validVersionCodes[HL7Version.v251] = new string[] {"S","A","R","P","T","C","B"};
    	validVersionCodes[HL7Version.v26] = new string[] {"S","A","R","P","T","C","B"};
    	validVersionCodes[HL7Version.v27] = new string[] {"S","A","R","P","T","C","B"};
    	validVersionCodes[HL7Version.v28] = new string[] {"S","A","R","P","T","C","B"};
    	validVersionCodes[HL7Version.v281] = new string[] {"S","A","R","P","T","C","B"};

      // Valid Descriptions
    	validVersionDescriptions[HL7Version.v23] = new string[] {"As soon as possible (a priority lower than stat)","Do at bedside or portable (may be used with other codes)","Measure continuously (e.g., arterial line blood pressure)","Preoperative (to be done prior to surgery)","Routine","Stat (do immediately)","Timing critical (do as near as possible to requested time)"};
    	// The same seven texts as v23, reordered to match the v231 code order.
    	validVersionDescriptions[HL7Version.v231] = new string[] {"Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)","Measure continuously (e.g., arterial line blood pressure)","Do at bedside or portable (may be used with other codes)"};
    	validVersionDescriptions[HL7Version.v24] = new string[] {"Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)","Measure continuously (e.g., arterial line blood pressure)","Do at bedside or portable (may be used with other codes)"};
    	validVersionDescriptions[HL7Version.v25] = new string[] {"Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)","Measure continuously (e.g., arterial line blood pressure)","Do at bedside or portable (may be used with other codes)"};
    	validVersionDescriptions[HL7Version.v251] = new string[] {"Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)","Measure continuously (e.g., arterial line blood pressure)","Do at bedside or portable (may be used with other codes)"};
    	validVersionDescriptions[HL7Version.v26] = new string[] {"Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)","Measure continuously (e.g., arterial line blood pressure)","Do at bedside or portable (may be used with other codes)"};
    	validVersionDescriptions[HL7Version.v27] = new string[] {"Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)","Measure continuously (e.g., arterial line blood pressure)","Do at bedside or portable (may be used with other codes)"};
    	validVersionDescriptions[HL7Version.v28] = new string[] {"Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)","Measure continuously (e.g., arterial line blood pressure)","Do at bedside or portable (may be used with other codes)"};
    	validVersionDescriptions[HL7Version.v281] = new string[] {"Stat (do immediately)","As soon as possible (a priority lower than stat)","Routine","Preoperative (to be done prior to surgery)","Timing critical (do as near as possible to requested time)","Measure continuously (e.g., arterial line blood pressure)","Do at bedside or portable (may be used with other codes)"};

    }

    /// <summary>
    /// Always returns a new empty array, whatever the arguments.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value)
    {
      return new ValidationIssue[0];
    }
  }
}
