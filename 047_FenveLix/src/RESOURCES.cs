/*
 * Models a resource group, one RGS followed by repeating SERVICE subgroups, parsed from a shared
 * string stack and written back as ER7. ConsumeTextSegmentsForGroup fills RGS and then SERVICE.
 * CanConsume tests whether a line may open the group. GetER7 joins the members' output with
 * carriage returns. REQUEST creates an instance to call CanConsume and calls GetER7 on each
 * element it holds.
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
public class RESOURCES :AbstractGroup 
{
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	static RESOURCES() 
	{
		SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES));
	}
    
	RGS rgs;
/// <summary>
/// RGS is required in all six listed versions, at position 15 in v23 through v24 and 9 from v25 on.
/// </summary>
[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "RGS")]
[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "RGS")]
[PropertyClassification("15 RGS",15)]
[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "RGS")]
	[DataMember]
[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "RGS")]
[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "RGS")]
[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "RGS")]
	public RGS RGS {
		get { return rgs; }
		set { rgs = value; }
	}



	SERVICE[] service;
/// <summary>
/// SERVICE is required in v23, v231 and v24 but optional in v25, v251 and v26, so whether the
/// second CanConsume branch is forced depends on options.Version.
/// </summary>
[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "SERVICE")]
	[DataMember]
[PropertyClassification("16 SERVICE",16)]
[HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.True, "SERVICE")]
[HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.True, "SERVICE")]
[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.True, "SERVICE")]
[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "SERVICE")]
[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "SERVICE")]
	public SERVICE[] SERVICE {
		get { return service; }
		set { service = value; }
	}



    /// <summary>
    /// RGS must be read before SERVICE because both calls take items from the same stack.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
	
	RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");
	
	SERVICE = base.ProcessGroupArray<SERVICE>(availableData, options, "SERVICE");
	
    }
    /// <summary>
    /// Wherever IsRequired reports RGS required, the answer is only whether the text starts with
    /// "RGS" in any case, and the SERVICE branch is never reached. Otherwise a fresh SERVICE's
    /// CanConsume decides.
    /// </summary>
    internal override bool CanConsume(String availableData, HL7ParserOptions options)
    {
        
        if (IsRequired("RGS", options.Version) || availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase))
		{
            return availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
        }
        
		SERVICE instance16 = new SERVICE();
		if (IsRequired("SERVICE", options.Version) || instance16.CanConsume(availableData, options))
		{
			return instance16.CanConsume(availableData, options);
        }
		
        return false;
    }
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
            return "RESOURCES";
        }
    }
    /// <summary>
    /// Serializes this object into its ER7 format.
    /// </summary>
    /// <param name="options">HL7ParserOptions</param>
    /// <returns>Returns this instace serialized into ER7 format.</returns>
    public override String GetER7(HL7ParserOptions options)
    {
		// Emits RGS first and then each SERVICE's joined output, skipping nulls and empty strings.
		// For example, "RGS|1" and one SERVICE giving "AIS|x" yield "RGS|1\rAIS|x".
		List<string> segmentList = new List<string>();
		string retVal;
		if(RGS != null)
		{
			retVal = RGS.GetER7(options);
			if(!String.IsNullOrEmpty(retVal))
			{
				segmentList.Add(retVal);
			}
		}

		if(SERVICE != null && SERVICE.Length > 0)
		{
			foreach(SERVICE entity in SERVICE)
			{
			
				retVal = entity.GetER7(options);

				if(!String.IsNullOrEmpty(retVal))
				{
					segmentList.Add(retVal);
				}
			}
		}
		
        return String.Join("\r", segmentList.ToArray());
    }
} }
