/*
 * Wraps a single optional PATIENT subgroup, defined only for v23 and v231, that is read from a
 * shared string stack and written back as ER7 text. Parsing, the start test and output each
 * delegate to the PATIENT group.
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
public class RESPONSE :AbstractGroup 
{
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	static RESPONSE() 
	{
		SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE));
	}
    
	PATIENT patient;
/// <summary>
/// PATIENT is optional in both versions and marked HL7Repeat.False, so parsing uses ProcessGroup
/// rather than ProcessGroupArray.
/// </summary>
[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "PATIENT")]
[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "PATIENT")]
	[DataMember]
[PropertyClassification("12 PATIENT",12)]
	public PATIENT PATIENT {
		get { return patient; }
		set { patient = value; }
	}



    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
	
	
	PATIENT = base.ProcessGroup<PATIENT>(availableData, options, "PATIENT");
	
    }
    /// <summary>
    /// The result always equals a fresh PATIENT's CanConsume. When the branch fires it returns that
    /// value, and when it doesn't, that value was false, which is also what the method returns.
    /// </summary>
    internal override bool CanConsume(String availableData, HL7ParserOptions options)
    {
        
		PATIENT instance12 = new PATIENT();
		if (IsRequired("PATIENT", options.Version) || instance12.CanConsume(availableData, options))
		{
			return instance12.CanConsume(availableData, options);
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
            return "RESPONSE";
        }
    }
    /// <summary>
    /// Serializes this object into its ER7 format.
    /// </summary>
    /// <param name="options">HL7ParserOptions</param>
    /// <returns>Returns this instace serialized into ER7 format.</returns>
    public override String GetER7(HL7ParserOptions options)
    {
		// At most one entry is collected, so the result is PATIENT's ER7 unchanged, or an empty
		// string when PATIENT is null or writes nothing.
		List<string> segmentList = new List<string>();
		if(PATIENT != null)
		{
			string retVal = PATIENT.GetER7(options);
			if(!String.IsNullOrEmpty(retVal))
			{
				segmentList.Add(retVal);
			}
		}

		return String.Join("\r", segmentList.ToArray());
    }
} }
