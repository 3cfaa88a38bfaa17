/*
 * Models a message with trigger Q16 built from required QPD and RCP segments and an optional DSC
 * segment, with SFT repeats from v25 and a UAC segment from v26 onward, covering v24 through v281.
 * ConsumeTextSegments takes segments off a stack of segment strings for the parser's version,
 * stores them in the properties, and passes what is left to the Z-segment reader. GetER7 turns the
 * properties back into carriage-return separated text. A static string-to-bool map, built once
 * from this type, is what the base class reads through MAP_OF_SEGMENT_TO_REQUIRED. The constructor
 * sets the message type in MSH only when the base has already created it.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

#pragma warning disable 1591

namespace FenveLix
{
    [DataContract]
    public class QSB_Q16 : AbstractMessage
    {

	/// <summary>
	/// Required in all versions. Its number is 2 in v24, 3 in v25 and v251, and 4 from v26 on,
	/// following the SFT and UAC slots added before it.
	/// </summary>
	[DataMember]
	[PropertyClassification("QPD", 2)]
	[HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v25,3,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v251,3,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v26,4,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v27,4,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v28,4,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v281,4,HL7Repeat.False,HL7Required.True)]
	public QPD  QPD {get; set;}

	/// <summary>
	/// Required, and in each version its number is one more than QPD's: 3, then 4, then 5.
	/// </summary>
	[DataMember]
	[PropertyClassification("RCP", 3)]
	[HL7Field(HL7Version.v24,3,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v25,4,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v251,4,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v26,5,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v27,5,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v28,5,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v281,5,HL7Repeat.False,HL7Required.True)]
	public RCP  RCP {get; set;}

	/// <summary>
	/// Optional; its number is 5 in v24, v25 and v251, then 6 from v26 on.
	/// </summary>
	[DataMember]
	[PropertyClassification("DSC", 5)]
	[HL7Field(HL7Version.v24,5,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v25,5,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v251,5,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v26,6,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v27,6,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v28,6,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v281,6,HL7Repeat.False,HL7Required.False)]
	public DSC  DSC {get; set;}

	/// <summary>
	/// Repeating and optional, listed from v25 on, which is why the property is an array.
	/// </summary>
	[DataMember]
	[PropertyClassification("SFT", 2)]
	[HL7Field(HL7Version.v25,2,HL7Repeat.True,HL7Required.False)]
	[HL7Field(HL7Version.v251,2,HL7Repeat.True,HL7Required.False)]
	[HL7Field(HL7Version.v26,2,HL7Repeat.True,HL7Required.False)]
	[HL7Field(HL7Version.v27,2,HL7Repeat.True,HL7Required.False)]
	[HL7Field(HL7Version.v28,2,HL7Repeat.True,HL7Required.False)]
	[HL7Field(HL7Version.v281,2,HL7Repeat.True,HL7Required.False)]
	public SFT[]  SFT {get; set;}

	/// <summary>
	/// Optional, and listed only from v26 on.
	/// </summary>
	[DataMember]
	[PropertyClassification("UAC", 3)]
	[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False)]
	public UAC  UAC {get; set;}

#region Message Hierarchy Consumption
        /// <summary>
        /// For the matching version, pops SFT from v2.5 and UAC from v2.6, then QPD, RCP and DSC
        /// in that order. The pop order must follow the segment order in the incoming text.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData,HL7ParserOptions options)
        {

            // v24 has no SFT or UAC, so parsing starts straight at QPD.
            if (HL7Version.v24 == options.Version) {
//auto-generated entity consumption
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            } 

            if (HL7Version.v25 == options.Version) {
				// The array variant of the helper returns an SFT array for the repeating group.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
//auto-generated entity consumption
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            } 

            if (HL7Version.v251 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
//auto-generated entity consumption
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            } 

            if (HL7Version.v26 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// From v26 on, UAC sits between SFT and QPD, so it must be taken after SFT and
				// before QPD.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
//auto-generated entity consumption
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            } 

            // v27, v28 and v281 repeat the v26 sequence unchanged.
            if (HL7Version.v27 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
//auto-generated entity consumption
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            } 

            if (HL7Version.v28 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
//auto-generated entity consumption
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            } 

            if (HL7Version.v281 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
//auto-generated entity consumption
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            } 

            // Anything left after DSC goes to the Z-segment reader; a null or empty stack skips
            // that call.
            if (availableData != null && availableData.Count > 0) 
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack object to the caller.
            return availableData;
        }
#endregion Message Hierarchy Consumption


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Names MSH and the segments each version has, with SFT and UAC listed after DSC even
        /// though they are parsed first. A version with no branch here, such as v23, gets an empty
        /// array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version) {
                return new string[] {"MSH","QPD","RCP","DSC"};
            }
            else if (HL7Version.v25 == version) {
                return new string[] {"MSH","QPD","RCP","DSC","SFT"};
            }
            else if (HL7Version.v251 == version) {
                return new string[] {"MSH","QPD","RCP","DSC","SFT"};
            }
            else if (HL7Version.v26 == version) {
                return new string[] {"MSH","QPD","RCP","DSC","SFT","UAC"};
            }
            else if (HL7Version.v27 == version) {
                return new string[] {"MSH","QPD","RCP","DSC","SFT","UAC"};
            }
            else if (HL7Version.v28 == version) {
                return new string[] {"MSH","QPD","RCP","DSC","SFT","UAC"};
            }
            else if (HL7Version.v281 == version) {
                return new string[] {"MSH","QPD","RCP","DSC","SFT","UAC"};
            }
            else {return new string[0];}
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "QSB_Q16"; } }

        /// <summary>
        /// Shared by all instances; the static constructor fills it before the type is first used.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Builds the map from this type's attributes once.
        /// </summary>
        static QSB_Q16() {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QSB_Q16));
        }

       	/// <summary>
       	/// Sets code QSB and trigger Q16 on MSH only when MSH is already present.
       	/// </summary>
       	public QSB_Q16()
	    {

            if (this.MSH != null) {
				this.MSH.MessageType = new MSG{ MessageCode = "QSB", TriggerEvent ="Q16"};
			}

        }
	/// <summary>
	/// Output order is MSH, each SFT, UAC, QPD, RCP, DSC, then Z segments. Null segments and an
	/// empty SFT array add no line. The joined text uses a carriage return between segments.
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
	{
                var sb = new List<string>();
	if (this.MSH!= null)
	{
		sb.Add(this.MSH.GetER7(options));
	}				
	// Each SFT entry is written in array order, one segment per entry.
	if (this.SFT!= null && this.SFT.Length >0)
	{
		for(int i=0; i<this.SFT.Length; i++)
		{
			sb.Add(this.SFT[i].GetER7(options));
		}		
	}						
	if (this.UAC!= null)
	{
		sb.Add(this.UAC.GetER7(options));
	}				
	if (this.QPD!= null)
	{
		sb.Add(this.QPD.GetER7(options));
	}				
	if (this.RCP!= null)
	{
		sb.Add(this.RCP.GetER7(options));
	}				
	if (this.DSC!= null)
	{
		sb.Add(this.DSC.GetER7(options));
	}				
	// Z segments go last, after DSC.
	sb.AddRange(GetZSegmentsER7(options));
	// An empty list joins to an empty string.
	return string.Join("\r" ,sb.ToArray());
	}
	
    }
}
