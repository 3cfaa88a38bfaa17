/*
 * Stores the processing mode table for HL7 versions v23 through v281 as parallel code and
 * description arrays plus a table type, all set in the constructor. The v23 entry differs from the
 * later ones: it has four lower-case codes, while v231 onward have five upper-case ones. In v23
 * the descriptions also follow v23's own code order. RunRule returns an empty issue array without
 * reading the tables.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using FenveLix;


namespace FenveLix
{
  public class ProcessingModeAttribute : RuleAttribute
  {
    Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();    
    Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
    Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

    public ProcessingModeAttribute()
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
    	validVersionCodes[HL7Version.v23] = new string[] {"a","i","r","not present"};
    	// From v231 the list gains "T" and switches to upper case. The order also changes, so
    	// index 1 is now "R", paired with "Restore from archive". v231 still writes "not present"
    	// in lower case while v24 onward write "Not present", so the stored strings differ by
    	// case.
    	validVersionCodes[HL7Version.v231] = new string[] {"A","R","I","T","not present"};
    	validVersionCodes[HL7Version.v24] = new string[] {"A","R","I","T","Not present"};
    	validVersionCodes[HL7Version.v25] = new string[] {"A","R","I","T","Not present"};
    	validVersionCodes[HL7Version.v251] = new string[] {"A","R","I","T","Not present"};
    	validVersionCodes[HL7Version.v26] = new string[] {"A","R","I","T","Not present"};
    	validVersionCodes[HL7Version.v27] = new string[] {"A","R","I","T","Not present"};
    	validVersionCodes[HL7Version.v28] = new string[] {"A","R","I","T","Not present"};
    	validVersionCodes[HL7Version.v281] = new string[] {"A","R","I","T","Not present"};

      // Valid Descriptions
    	validVersionDescriptions[HL7Version.v23] = new string[] {"Archive","Initial Load","Restore from Archive","Not Present (the default, meaning current processing)"};
    	// Index 3 matches "T" and the last description, index 4, matches the "not present" code.
    	validVersionDescriptions[HL7Version.v231] = new string[] {"Archive","Restore from archive","Initial load","Current processing, transmitted at intervals (scheduled or on demand)","Not present (the default, meaning current  processing)"};
    	validVersionDescriptions[HL7Version.v24] = new string[] {"Archive","Restore from archive","Initial load","Current processing, transmitted at intervals (scheduled or on demand)","Not present (the default, meaning current  processing)"};
    	validVersionDescriptions[HL7Version.v25] = new string[] {"Archive","Restore from archive","Initial load","Current processing, transmitted at intervals (scheduled or on demand)","Not present (the default, meaning current  processing)"};
    	validVersionDescriptions[HL7Version.v251] = new string[] {"Archive","Restore from archive","Initial load","Current processing, transmitted at intervals (scheduled or on demand)","Not present (the default, meaning current  processing)"};
    	validVersionDescriptions[HL7Version.v26] = new string[] {"Archive","Restore from archive","Initial load","Current processing, transmitted at intervals (scheduled or on demand)","Not present (the default, meaning current  processing)"};
    	validVersionDescriptions[HL7Version.v27] = new string[] {"Archive","Restore from archive","Initial load","Current processing, transmitted at intervals (scheduled or on demand)","Not present (the default, meaning current  processing)"};
    	validVersionDescriptions[HL7Version.v28] = new string[] {"Archive","Restore from archive","Initial load","Current processing, transmitted at intervals (scheduled or on demand)","Not present (the default, meaning current  processing)"};
    	validVersionDescriptions[HL7Version.v281] = new string[] {"Archive","Restore from archive","Initial load","Current processing, transmitted at intervals (scheduled or on demand)","Not present (the default, meaning current  processing)"};

    }

    /// <summary>
    /// Returns an empty array for every call; none of the tables above are read here.
    /// </summary>
    public override ValidationIssue[] RunRule(string name, object owningObject, object value)
    {
      return new ValidationIssue[0];
    }
  }
}
