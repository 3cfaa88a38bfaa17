/*
 * Represents a message typed MFN/M02 for v23 through v281. It carries an MFI segment, a repeating
 * MF_STAFF group and, in newer versions, a repeating SFT and a single UAC. The attributes give
 * each part a position per version, so MFI and MF_STAFF shift back as SFT (from v25) and UAC (from
 * v26) are placed ahead of them. The static constructor builds the shared required map from the
 * type. ConsumeTextSegments picks one branch by options.Version and reads from a single stack in
 * that order, and GetER7 writes the parts back in the same order, ending with custom segments.
 */
using System;
using System.Collections.Generic ;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract] public class MFN_M02 : AbstractMessage
    {
         
/// <summary>
/// Static and shared across every instance; it is set once by the static constructor and handed out
/// by MAP_OF_SEGMENT_TO_REQUIRED.
/// </summary>
private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		public MFN_M02() : base()
        {
            // The base constructor controls whether MSH exists; if it is null, the MFN/M02 type is
            // not stamped.
            if (this.MSH != null)
            {

                this.MSH.MessageType = new MSG() { MessageCode="MFN", TriggerEvent="M02" }; 
            } 
        }
		
        /// <summary>
        /// MFI is at position 2 up to v24, at 3 in v25 and v251 after SFT, and at 4 from v26 on,
        /// where UAC takes 3. For example, in v26 the order is SFT 2, UAC 3, MFI 4, MF_STAFF 5.
        /// </summary>
        [DataMember]
        [PropertyClassification("MFI", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MFI")]public MFI MFI {get; set; }
/// <summary>
/// Required only in v231 and optional in every other listed version. Its position is always one
/// after MFI, moving 3, 4, then 5 as the versions advance.
/// </summary>
[DataMember]
[PropertyClassification("MF_STAFF", 3)]
[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_STAFF_MFN_M02")]
[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "MF_STAFF_MFN_M02")]
[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "MF_STAFF_MFN_M02")]
[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_STAFF_MFN_M02")]
[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_STAFF_MFN_M02")]
[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "MF_STAFF_MFN_M02")]
[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "MF_STAFF_MFN_M02")]
[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "MF_STAFF_MFN_M02")]
[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "MF_STAFF_MFN_M02")]public MF_STAFF_MFN_M02[] MF_STAFF {get; set; }
/// <summary>
/// Declared for v25 and every later version; the v23, v231 and v24 branches never read it, so it
/// stays null there unless set directly.
/// </summary>
[DataMember]
[PropertyClassification("SFT", 2)]
[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]public SFT[] SFT {get; set; }
/// <summary>
/// A single, non-repeating, optional segment declared only for v26, v27, v28 and v281.
/// </summary>
[DataMember]
[PropertyClassification("UAC", 3)]
[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]public UAC UAC {get; set; }
/// <summary>
/// Returns the stack it was given, holding whatever this message left unread. A version with no
/// matching branch reads none of the standard parts.
/// </summary>
internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) 
	{ 
		// Every version pops MFI and then the MF_STAFF groups; v25 and later pop SFT first, and v26
		// and later pop UAC right after it.
		if (HL7Version.v23 == options.Version)
	{
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		// MF_STAFF is parsed as a group through ProcessGroupArray, keyed by the group name rather
		// than a segment name.
		MF_STAFF = ProcessGroupArray<MF_STAFF_MFN_M02>(availableData, options, "MF_STAFF");
}
if (HL7Version.v231 == options.Version)
{
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF_STAFF = ProcessGroupArray<MF_STAFF_MFN_M02>(availableData, options, "MF_STAFF");
}
if (HL7Version.v24 == options.Version)
{
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF_STAFF = ProcessGroupArray<MF_STAFF_MFN_M02>(availableData, options, "MF_STAFF");
}
// v25 and v251 match the v24 branch except that SFT is read first.
if (HL7Version.v25 == options.Version)
{
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF_STAFF = ProcessGroupArray<MF_STAFF_MFN_M02>(availableData, options, "MF_STAFF");
}
if (HL7Version.v251 == options.Version)
{
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF_STAFF = ProcessGroupArray<MF_STAFF_MFN_M02>(availableData, options, "MF_STAFF");
}
// In v26 and later, UAC is popped right after SFT, before MFI.
if (HL7Version.v26 == options.Version)
{
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
		this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF_STAFF = ProcessGroupArray<MF_STAFF_MFN_M02>(availableData, options, "MF_STAFF");
}
// v27, v28 and v281 repeat the v26 sequence step for step.
if (HL7Version.v27 == options.Version)
{
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
		this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF_STAFF = ProcessGroupArray<MF_STAFF_MFN_M02>(availableData, options, "MF_STAFF");
}
if (HL7Version.v28 == options.Version)
{
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
		this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF_STAFF = ProcessGroupArray<MF_STAFF_MFN_M02>(availableData, options, "MF_STAFF");
}
if (HL7Version.v281 == options.Version)
{
		this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
		this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		MF_STAFF = ProcessGroupArray<MF_STAFF_MFN_M02>(availableData, options, "MF_STAFF");
}if (availableData != null && availableData.Count > 0) 
		{ 
		// Leftover segments reach custom-segment parsing only when the stack is non-null and still
		// has entries.
		ConsumeZSegmentsFromText(availableData, options); 
		} return availableData; 
		} 
	   
	   protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get{ return SEGMENT_VERSION_REQUIRED_MAP; }
    }

	/// <summary>
	/// The lists grow with the version. v23 and v231 have five names, and v24 adds ORG for six. v25
	/// and v251 add five more names plus SFT, for twelve. v26 and later add UAC, for thirteen.
	/// </summary>
	public override String[] GetSegmentListForVersion(HL7Version version)
    {
        if (HL7Version.v23 == version) {
				return new[]{"MSH","MFI","MFE","STF","PRA"}; 
				} else 
if (HL7Version.v231 == version) {
				return new[]{"MSH","MFI","MFE","STF","PRA"}; 
				} else 
if (HL7Version.v24 == version) {
				return new[]{"MSH","MFI","MFE","STF","PRA","ORG"}; 
				} else 
if (HL7Version.v25 == version) {
				return new[]{"MSH","MFI","MFE","STF","PRA","ORG","AFF","LAN","EDU","CER","NTE","SFT"}; 
				} else 
if (HL7Version.v251 == version) {
				return new[]{"MSH","MFI","MFE","STF","PRA","ORG","AFF","LAN","EDU","CER","NTE","SFT"}; 
				} else 
if (HL7Version.v26 == version) {
				return new[]{"MSH","MFI","MFE","STF","PRA","ORG","AFF","LAN","EDU","CER","NTE","SFT","UAC"}; 
				} else 
if (HL7Version.v27 == version) {
				return new[]{"MSH","MFI","MFE","STF","PRA","ORG","AFF","LAN","EDU","CER","NTE","SFT","UAC"}; 
				} else 
if (HL7Version.v28 == version) {
				return new[]{"MSH","MFI","MFE","STF","PRA","ORG","AFF","LAN","EDU","CER","NTE","SFT","UAC"}; 
				} else 
if (HL7Version.v281 == version) {
				return new[]{"MSH","MFI","MFE","STF","PRA","ORG","AFF","LAN","EDU","CER","NTE","SFT","UAC"}; 
				} else 
	    
	    {
	        // Versions outside v23 to v281 get an empty array instead of null.
	        return new String[] {};
	    }
    }


    public override System.String HL7ENTITY_TYPE_NAME { get { return "MFN_M02"; } }

    static MFN_M02()
    {
        MFN_M02.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(MFN_M02.SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M02));
    }

	public override string GetER7(HL7ParserOptions options)
    {
      List<string> segments = new List<string>();
	
		// Output order is MSH, SFT, UAC, MFI, the staff groups, then custom segments; null parts
		// and empty arrays add nothing.
		if (this.MSH != null)
{
			segments.Add(this.MSH.GetER7(options));
		}	if (this.SFT != null)
{
		// An SFT array of length zero adds no pieces, the same as null.
		if(this.SFT.Length == 0){}
		else {
			for(int i = 0; i<this.SFT.Length; i++) {
							segments.Add(this.SFT[i].GetER7(options));
		}
		}
	}	if (this.UAC != null)
{
			// UAC is a single segment, so it adds at most one piece.
			segments.Add(this.UAC.GetER7(options));
		}	if (this.MFI != null)
{
			segments.Add(this.MFI.GetER7(options));
		}	if (this.MF_STAFF != null)
{
		// Each staff group adds the one string its own GetER7 returns, in array order; an empty
		// array adds none.
		if(this.MF_STAFF.Length == 0){}
		else {
			for(int i = 0; i<this.MF_STAFF.Length; i++) {
							segments.Add(this.MF_STAFF[i].GetER7(options));
		}
		}
	} segments.AddRange(GetZSegmentsER7(options));
		// Segments are joined with a carriage return; SFT and UAC are written before MFI, following
		// the parse order.
		return string.Join("\r", segments.ToArray());
    }
    }
}
