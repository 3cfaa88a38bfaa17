/*
 * Models a group of segments that moves between a shared string stack and ER7 text: an MFE, a LOC,
 * repeated LCH and LRL segments, then repeated MF_LOC_DEPT subgroups. ConsumeTextSegmentsForGroup
 * fills the five properties in that fixed order from one Stack<string>. CanConsume decides from a
 * single line of text whether this group may start there. GetER7 writes the members back out in
 * the same order. All instances share one static string-to-bool map, built once in the static
 * constructor and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using FenveLix;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
namespace FenveLix {
[DataContract]
public class QUERY_RESULT_CLUSTER :AbstractGroup 
{
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	/// <summary>
	/// Runs once for the type before its first use, so SetupStaticPropertyMap fills the map a
	/// single time from this class's Type and every instance then shares it.
	/// </summary>
	static QUERY_RESULT_CLUSTER() 
	{
		SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESULT_CLUSTER));
	}
    
	MFE mfe;
/// <summary>
/// Each HL7Field gives, per version, a position, whether the member repeats and whether it is
/// required. MFE sits at 8 in v25 and v251 but at 9 in v26. The order of these attribute lines
/// carries no meaning.
/// </summary>
[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "MFE")]
 
	[DataMember]
[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "MFE")]
[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "MFE")]
[PropertyClassification("8 MFE",8)]
	public MFE MFE {
		get { return mfe; }
		set { mfe = value; }
	}



	LOC loc;
[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "LOC")]
[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "LOC")]
 
	[DataMember]
[PropertyClassification("9 LOC",9)]
[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "LOC")]
	public LOC LOC {
		get { return loc; }
		set { loc = value; }
	}



	LCH[] lch;
/// <summary>
/// LCH repeats and is optional in all three versions, and GetER7 writes nothing for it when the
/// array is null or empty.
/// </summary>
[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "LCH")]
[PropertyClassification("10 LCH",10)]
[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "LCH")]
	[DataMember]
[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "LCH")]
	public LCH[] LCH {
		get { return lch; }
		set { lch = value; }
	}



	LRL[] lrl;
[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "LRL")]
[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "LRL")]
	[DataMember]
[PropertyClassification("11 LRL",11)]
[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "LRL")]
	public LRL[] LRL {
		get { return lrl; }
		set { lrl = value; }
	}



	MF_LOC_DEPT[] mfLocDept;
/// <summary>
/// Each element is a whole subgroup rather than one segment, so it is filled through
/// ProcessGroupArray instead of the segment helpers. It is the only repeating member marked
/// required.
/// </summary>
[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT")]
[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT")]
[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT")]
[PropertyClassification("12 MF_LOC_DEPT",12)]
	[DataMember]
	public MF_LOC_DEPT[] MF_LOC_DEPT {
		get { return mfLocDept; }
		set { mfLocDept = value; }
	}



    /// <summary>
    /// Every call receives the same stack, so the statement order MFE, LOC, LCH, LRL, MF_LOC_DEPT
    /// fixes which member reads from it first; swapping two lines changes which text lands in which
    /// property.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
	
	MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
	
	LOC = PopSegmentParseAndCheckRequired<LOC>(availableData, options, "LOC");
	
	LCH = PopSegmentParseAndCheckRequiredArray<LCH>(availableData, options, "LCH");
	
	LRL = PopSegmentParseAndCheckRequiredArray<LRL>(availableData, options, "LRL");
	
	MF_LOC_DEPT = base.ProcessGroupArray<MF_LOC_DEPT>(availableData, options, "MF_LOC_DEPT");
	
    }
    /// <summary>
    /// Walks the members in order and lets the first one decide that is either required for
    /// options.Version or whose name begins the text; the answer is then whether the text starts
    /// with that name, ignoring case. For example, if MFE is reported required, "LOC|..." returns
    /// false at the first branch even though LOC would match later. If no branch fires, the result
    /// is false.
    /// </summary>
    internal override bool CanConsume(String availableData, HL7ParserOptions options)
    {
        
        if (IsRequired("MFE", options.Version) || availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase))
		{
            return availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
        }
        
        if (IsRequired("LOC", options.Version) || availableData.StartsWith("LOC", StringComparison.OrdinalIgnoreCase))
		{
            return availableData.StartsWith("LOC", StringComparison.OrdinalIgnoreCase);
        }
        
        if (IsRequired("LCH", options.Version) || availableData.StartsWith("LCH", StringComparison.OrdinalIgnoreCase))
		{
            return availableData.StartsWith("LCH", StringComparison.OrdinalIgnoreCase);
        }
        
        if (IsRequired("LRL", options.Version) || availableData.StartsWith("LRL", StringComparison.OrdinalIgnoreCase))
		{
            return availableData.StartsWith("LRL", StringComparison.OrdinalIgnoreCase);
        }
        
		// A subgroup has no single segment name to test, so a fresh MF_LOC_DEPT answers through
		// its own CanConsume, called once in the condition and again for the result.
		MF_LOC_DEPT instance20 = new MF_LOC_DEPT();
		if (IsRequired("MF_LOC_DEPT", options.Version) || instance20.CanConsume(availableData, options))
		{
			return instance20.CanConsume(availableData, options);
        }
		
        return false;
    }
    /// <summary>
    /// Hands the shared static map to base-class code, which is how this type's flags reach it.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get
        {
            return SEGMENT_VERSION_REQUIRED_MAP;
        }
    }
    public override string HL7ENTITY_TYPE_NAME
    {
        get
        {
            return "QUERY_RESULT_CLUSTER";
        }
    }
    /// <summary>
    /// Serializes this object into its ER7 format.
    /// </summary>
    /// <param name="options">HL7ParserOptions</param>
    /// <returns>Returns this instace serialized into ER7 format.</returns>
    public override String GetER7(HL7ParserOptions options)
    {
		// Collects each present member's ER7 in parse order, skipping null members and null or
		// empty output. For example, MFE giving "MFE|a", a null LOC and one LCH giving "LCH|b"
		// yield "MFE|a\rLCH|b".
		string retVal;
		List<string> segmentList = new List<string>();
		if(MFE != null)
		{
			retVal = MFE.GetER7(options);
			if(!String.IsNullOrEmpty(retVal))
			{
				segmentList.Add(retVal);
			}
		}
		
		if(LOC != null)
		{
			retVal = LOC.GetER7(options);
			if(!String.IsNullOrEmpty(retVal))
			{
				segmentList.Add(retVal);
			}
		}
		
		if(LCH != null  && LCH.Length > 0)
		{
			for(int i=0;i<LCH.Length;i++)
			{
				retVal = LCH[i].GetER7(options);
				if(!String.IsNullOrEmpty(retVal))
				{
					segmentList.Add(retVal);
				}
			}
		}
		
		if(LRL != null  && LRL.Length > 0)
		{
			for(int i=0;i<LRL.Length;i++)
			{
				retVal = LRL[i].GetER7(options);
				if(!String.IsNullOrEmpty(retVal))
				{
					segmentList.Add(retVal);
				}
			}
		}
		
		if(MF_LOC_DEPT != null  && MF_LOC_DEPT.Length > 0)
		{
			for(int i=0;i<MF_LOC_DEPT.Length;i++)
			{
				retVal = MF_LOC_DEPT[i].GetER7(options);
				if(!String.IsNullOrEmpty(retVal))
				{
					segmentList.Add(retVal);
				}
			}
		}
		

        // Join puts a carriage return only between entries, none at the end, and an empty list
        // gives an empty string.
        return String.Join("\r", segmentList.ToArray());
    }
} }
