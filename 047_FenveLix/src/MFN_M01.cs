/*
 * Represents a message typed MFN/M01 for v23 through v26. It carries an MFI segment, a repeating
 * MF group of type MF_MFN_M01, and, from v25 on, a repeating SFT. The HL7Field attributes record
 * each part's position, repetition and requiredness per version, and the static constructor fills
 * the shared map from this type. ConsumeTextSegments picks the branch that matches options.Version
 * and reads the parts from one stack in that version's order, parsing MF as a group rather than as
 * a single segment. GetER7 writes the parts back in the matching order, followed by custom
 * segments.
 */
using System;
using System.Collections.Generic ;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract] public class MFN_M01 : AbstractMessage
    {
         
/// <summary>
/// One map per type, shared by all instances and filled in the static constructor.
/// </summary>
private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		public MFN_M01() : base()
        {
            // The MFN/M01 type is stamped only if MSH was created by the base constructor.
            if (this.MSH != null)
            {

                this.MSH.MessageType = new MSG() { MessageCode="MFN", TriggerEvent="M01" }; 
            } 
        }
		
        /// <summary>
        /// MFI is at position 2 up to v24 and at position 3 from v25 on, where SFT occupies
        /// position 2.
        /// </summary>
        [DataMember]
        [PropertyClassification("MFI", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "MFI")]public MFI MFI {get; set; }
/// <summary>
/// The MF group is required only in v231 and optional in every other version. Its position moves
/// from 3 to 4 in v25 and later, always one after MFI.
/// </summary>
[DataMember]
[PropertyClassification("MF", 3)]
[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "MF_MFN_M01")]
[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]public MF_MFN_M01[] MF {get; set; }
/// <summary>
/// SFT is declared only for v25, v251 and v26; in earlier versions it is never read and stays null
/// unless set directly.
/// </summary>
[DataMember]
[PropertyClassification("SFT", 2)]
[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]public SFT[] SFT {get; set; }
/// <summary>
/// Returns the stack it received, holding whatever the chosen branch did not consume. A version
/// outside v23 to v26 matches no branch and reads nothing here.
/// </summary>
internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) 
	{ 
		// In every version MFI is popped before the MF group, and from v25 on SFT is popped before
		// MFI.
		if (HL7Version.v23 == options.Version)
	{
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		// MF is read through ProcessGroupArray with the group name "MF", unlike the single-segment
		// and segment-array reads used for MFI and SFT.
		MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
}
if (HL7Version.v231 == options.Version)
{
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
}
// The v23, v231 and v24 branches run the same two steps.
if (HL7Version.v24 == options.Version)
{
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
}
// SFT has a lower field order than MFI in its attributes, so it is popped before MFI here.
if (HL7Version.v25 == options.Version)
{
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
}
if (HL7Version.v251 == options.Version)
{
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
}
if (HL7Version.v26 == options.Version)
{
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
}if (availableData != null && availableData.Count > 0) 
		{ 
		// Runs only when segments are still on the stack after the standard parts.
		ConsumeZSegmentsFromText(availableData, options); 
		} return availableData; 
		} 
	   
	   protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get{ return SEGMENT_VERSION_REQUIRED_MAP; }
    }

	public override String[] GetSegmentListForVersion(HL7Version version)
    {
        // Each supported version gets a fresh array. v231 and v24 add one entry to the v23 list;
        // v25 and later drop that entry and instead add two, ending with SFT.
        if (HL7Version.v23 == version) {
				return new[]{"MSH","MFI","MFE"}; 
				} else 
if (HL7Version.v231 == version) {
				return new[]{"MSH","MFI","MFE","Zxx"}; 
				} else 
if (HL7Version.v24 == version) {
				return new[]{"MSH","MFI","MFE","Zxx"}; 
				} else 
if (HL7Version.v25 == version) {
				return new[]{"MSH","MFI","MFE","Hxx","SFT"}; 
				} else 
if (HL7Version.v251 == version) {
				return new[]{"MSH","MFI","MFE","Hxx","SFT"}; 
				} else 
if (HL7Version.v26 == version) {
				return new[]{"MSH","MFI","MFE","Hxx","SFT"}; 
				} else 
	    
	    {
	        // Versions outside v23 to v26 yield an empty array, never null.
	        return new String[] {};
	    }
    }


    public override System.String HL7ENTITY_TYPE_NAME { get { return "MFN_M01"; } }

    static MFN_M01()
    {
        MFN_M01.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(MFN_M01.SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M01));
    }

	public override string GetER7(HL7ParserOptions options)
    {
      List<string> segments = new List<string>();
	
		// Output order is MSH, SFT, MFI, then the MF groups; null or empty parts are skipped.
		if (this.MSH != null)
{
			segments.Add(this.MSH.GetER7(options));
		}	if (this.SFT != null)
{
		// An empty SFT array adds nothing, the same as null.
		if(this.SFT.Length == 0){}
		else {
			for(int i = 0; i<this.SFT.Length; i++) {
							segments.Add(this.SFT[i].GetER7(options));
		}
		}
	}	if (this.MFI != null)
{
			segments.Add(this.MFI.GetER7(options));
		}	if (this.MF != null)
{
		// Each MF group contributes the single string returned by its own GetER7, in array order.
		if(this.MF.Length == 0){}
		else {
			for(int i = 0; i<this.MF.Length; i++) {
							segments.Add(this.MF[i].GetER7(options));
		}
		}
	} segments.AddRange(GetZSegmentsER7(options));
		// Joined with a carriage return; for example, MSH, one SFT, MFI and two MF groups give
		// five pieces and four separators, assuming no custom segments.
		return string.Join("\r", segments.ToArray());
    }
    }
}
