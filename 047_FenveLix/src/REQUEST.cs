/*
 * Models a request group that is read from a shared string stack and written back as ER7 text: one
 * ARQ, an optional APR and PID, then repeating RESOURCES subgroups. ConsumeTextSegmentsForGroup
 * fills the properties in that order. CanConsume checks whether a given line may start the group.
 * GetER7 emits the members in the same order, joined by carriage returns. A static string-to-bool
 * map, filled once per type in the static constructor, is shared by all instances and exposed
 * through MAP_OF_SEGMENT_TO_REQUIRED.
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
public class REQUEST :AbstractGroup 
{
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	static REQUEST() 
	{
		SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(REQUEST));
	}
    
	ARQ arq;
/// <summary>
/// Positions shift between version families: ARQ is 7 in v23, v231 and v24 but 5 in v25, v251 and
/// v26. It is required in all six.
/// </summary>
[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "ARQ")]
[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ARQ")]
 
	[DataMember]
[PropertyClassification("7 ARQ",7)]
[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ARQ")]
[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "ARQ")]
[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "ARQ")]
[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ARQ")]
	public ARQ ARQ {
		get { return arq; }
		set { arq = value; }
	}



	APR apr;
/// <summary>
/// APR is optional in every listed version, at position 9 in the older three and 6 in the newer
/// three.
/// </summary>
[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "APR")]
[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "APR")]
[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "APR")]
[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "APR")]
	[DataMember]
[PropertyClassification("9 APR",9)]
[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "APR")]
[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "APR")]
	public APR APR {
		get { return apr; }
		set { apr = value; }
	}



	/// <summary>
	/// PID is optional throughout, at position 12 in v23, v231 and v24 and at 7 from v25 on.
	/// </summary>
	PID pid;
	[DataMember]
[PropertyClassification("12 PID",12)]
[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "PID")]
[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "PID")]
[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "PID")]
[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PID")]
[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PID")]
[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PID")]
	public PID PID {
		get { return pid; }
		set { pid = value; }
	}



	RESOURCES[] resources;
/// <summary>
/// Each element is a whole RESOURCES subgroup, required and repeating in every listed version, at
/// position 14 in the older versions and 8 in the newer ones.
/// </summary>
[HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.True, "RESOURCES")]
[HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.True, "RESOURCES")]
	[DataMember]
[HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.True, "RESOURCES")]
[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.True, "RESOURCES")]
[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "RESOURCES")]
[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.True, "RESOURCES")]
[PropertyClassification("14 RESOURCES",14)]
	public RESOURCES[] RESOURCES {
		get { return resources; }
		set { resources = value; }
	}



    /// <summary>
    /// All calls share one stack, so this fixed order ARQ, APR, PID, RESOURCES decides which member
    /// reads from it first.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
	
	ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
	
	APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
	
	PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
	
	RESOURCES = base.ProcessGroupArray<RESOURCES>(availableData, options, "RESOURCES");
	
    }
    /// <summary>
    /// ARQ carries HL7Required.True for all six versions. Wherever IsRequired reports that flag,
    /// the first branch decides, so "ARQ|..." gives true and "PID|..." gives false before PID is
    /// ever checked. APR and PID decide only when ARQ is not reported required and the text starts
    /// with their own names.
    /// </summary>
    internal override bool CanConsume(String availableData, HL7ParserOptions options)
    {
        
        if (IsRequired("ARQ", options.Version) || availableData.StartsWith("ARQ", StringComparison.OrdinalIgnoreCase))
		{
            return availableData.StartsWith("ARQ", StringComparison.OrdinalIgnoreCase);
        }
        
        if (IsRequired("APR", options.Version) || availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase))
		{
            return availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
        }
        
        if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase))
		{
            return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
        }
        
		// RESOURCES is a subgroup, so a new instance answers through its own CanConsume, which
		// begins with the RGS test.
		RESOURCES instance13 = new RESOURCES();
		if (IsRequired("RESOURCES", options.Version) || instance13.CanConsume(availableData, options))
		{
			return instance13.CanConsume(availableData, options);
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
            return "REQUEST";
        }
    }
    /// <summary>
    /// Serializes this object into its ER7 format.
    /// </summary>
    /// <param name="options">HL7ParserOptions</param>
    /// <returns>Returns this instace serialized into ER7 format.</returns>
    public override String GetER7(HL7ParserOptions options)
    {
		// Gathers non-empty ER7 from ARQ, APR and PID, then from each RESOURCES entry, in parse
		// order, and skips null members and empty output.
		List<string> segmentList = new List<string>();
		string retVal;
		if(ARQ != null)
		{
			retVal = ARQ.GetER7(options);
			if(!String.IsNullOrEmpty(retVal))
			{
				segmentList.Add(retVal);
			}
		}

		if(APR != null)
		{
			retVal = APR.GetER7(options);
			if(!String.IsNullOrEmpty(retVal))
			{
				segmentList.Add(retVal);
			}
		}

		if(PID != null)
		{
			retVal = PID.GetER7(options);
			if(!String.IsNullOrEmpty(retVal))
			{
				segmentList.Add(retVal);
			}
		}

		if(RESOURCES != null && RESOURCES.Length > 0)
		{
			// Each RESOURCES returns its own segments already joined with carriage returns, so one
			// element adds a single entry that may span several segments.
			foreach(RESOURCES entity in RESOURCES)
			{
			
				retVal = entity.GetER7(options);

				if(!String.IsNullOrEmpty(retVal))
				{
					segmentList.Add(retVal);
				}
			}
		}
		
        // With nothing collected the result is an empty string; otherwise entries are separated by
        // carriage returns with none trailing.
        return String.Join("\r", segmentList.ToArray());
    }
} }
