/*
 * Models a QRY message with trigger R02 holding QRD and QRF segments, plus SFT repeats from v25
 * and a UAC segment in v26, and converts it between segment text and properties.
 * ConsumeTextSegments fills the properties from a stack of segment strings for the version in the
 * parser options. GetER7 writes the properties back out as text. A static string-to-bool map,
 * built once from this type, reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED, and the
 * HL7Field attributes record per-version position, repeat and required settings for each property.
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
    public class QRY_R02 : AbstractMessage
    {

	/// <summary>
	/// Required in every listed version. Its number is 2 in v23 to v24, 3 in v25 and v251, and 4 in
	/// v26, which matches the SFT and UAC slots placed before it in those versions.
	/// </summary>
	[DataMember]
	[PropertyClassification("QRD", 2)]
	[HL7Field(HL7Version.v23,2,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v231,2,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v25,3,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v251,3,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v26,4,HL7Repeat.False,HL7Required.True)]
	public QRD  QRD {get; set;}

	[DataMember]
	[PropertyClassification("QRF", 3)]
	[HL7Field(HL7Version.v23,3,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v231,3,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v24,3,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v25,4,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v251,4,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v26,5,HL7Repeat.False,HL7Required.True)]
	public QRF  QRF {get; set;}

	/// <summary>
	/// An array because these attributes mark it repeating; only v25, v251 and v26 list it, and it
	/// is optional in each.
	/// </summary>
	[DataMember]
	[PropertyClassification("SFT", 2)]
	[HL7Field(HL7Version.v25,2,HL7Repeat.True,HL7Required.False)]
	[HL7Field(HL7Version.v251,2,HL7Repeat.True,HL7Required.False)]
	[HL7Field(HL7Version.v26,2,HL7Repeat.True,HL7Required.False)]
	public SFT[]  SFT {get; set;}

	/// <summary>
	/// Listed only for v26, where it is optional.
	/// </summary>
	[DataMember]
	[PropertyClassification("UAC", 3)]
	[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False)]
	public UAC  UAC {get; set;}

#region Message Hierarchy Consumption
        /// <summary>
        /// Runs only the branch whose version equals options.Version, and a version with no branch
        /// assigns nothing. Every call works on the same stack, so the call order must follow the
        /// order the segments sit on it, or text would be paired with the wrong segment type. For
        /// v26 the order is SFT, UAC, QRD, QRF.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData,HL7ParserOptions options)
        {

            if (HL7Version.v23 == options.Version) {
//auto-generated entity consumption
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            } 

            if (HL7Version.v231 == options.Version) {
//auto-generated entity consumption
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            } 

            if (HL7Version.v24 == options.Version) {
//auto-generated entity consumption
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            } 

            if (HL7Version.v25 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
//auto-generated entity consumption
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            } 

            if (HL7Version.v251 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
//auto-generated entity consumption
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            } 

            if (HL7Version.v26 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
//auto-generated entity consumption
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            } 

            // Whatever is still on the stack after the known segments goes to the Z-segment
            // reader; a null or empty stack skips that call.
            if (availableData != null && availableData.Count > 0) 
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack object goes back to the caller.
            return availableData;
        }
#endregion Message Hierarchy Consumption


        /// <summary>
        /// Points the base class at this type's static map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Lists segment names for a version with MSH first, and an unknown version gets an empty
        /// array. This order is not the parse order: v25 gives MSH, QRD, QRF, SFT, while parsing
        /// takes SFT before QRD.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version) {
                return new string[] {"MSH","QRD","QRF"};
            }
            else if (HL7Version.v231 == version) {
                return new string[] {"MSH","QRD","QRF"};
            }
            else if (HL7Version.v24 == version) {
                return new string[] {"MSH","QRD","QRF"};
            }
            else if (HL7Version.v25 == version) {
                return new string[] {"MSH","QRD","QRF","SFT"};
            }
            else if (HL7Version.v251 == version) {
                return new string[] {"MSH","QRD","QRF","SFT"};
            }
            else if (HL7Version.v26 == version) {
                return new string[] {"MSH","QRD","QRF","SFT","UAC"};
            }
            else {return new string[0];}
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "QRY_R02"; } }

        /// <summary>
        /// Shared by all instances and filled once, in the static constructor below.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Runs before the type is first used, so the map is ready before any instance reads it.
        /// </summary>
        static QRY_R02() {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QRY_R02));
        }

       	/// <summary>
       	/// Sets the message type to QRY with trigger R02, but only if the base has already created
       	/// MSH; otherwise the message type stays unset.
       	/// </summary>
       	public QRY_R02()
	    {

            if (this.MSH != null) {
				this.MSH.MessageType = new MSG{ MessageCode = "QRY", TriggerEvent ="R02"};
			}

        }
	/// <summary>
	/// Writes segments in a fixed order: MSH, each SFT, UAC, QRD, QRF, then Z segments. Null
	/// segments are skipped, so a partly filled message still serializes. Segments are joined with
	/// a carriage return, the HL7 segment separator, and there is no trailing separator. For
	/// example, MSH, QRD and QRF give "MSH...\rQRD...\rQRF...".
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
	{
                var sb = new List<string>();
	if (this.MSH!= null)
	{
		sb.Add(this.MSH.GetER7(options));
	}				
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
	if (this.QRD!= null)
	{
		sb.Add(this.QRD.GetER7(options));
	}				
	if (this.QRF!= null)
	{
		sb.Add(this.QRF.GetER7(options));
	}				
	// Z segments always come after the standard segments.
	sb.AddRange(GetZSegmentsER7(options));
	// With no segments at all, the result is an empty string.
	return string.Join("\r" ,sb.ToArray());
	}
	
    }
}
