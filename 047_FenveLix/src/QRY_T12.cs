/*
 * Models a QRY message with trigger T12 that carries a QRD segment and an optional QRF segment,
 * the same pair in every version from v23 to v26. ConsumeTextSegments reads those segments from a
 * stack of segment strings for the parser's version, and GetER7 writes them back as text. A static
 * string-to-bool map built once from this type is handed to the base class. Unlike QRY_R02, it has
 * no SFT or UAC segment.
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
    public class QRY_T12 : AbstractMessage
    {

	/// <summary>
	/// Required in all listed versions; v25 gives it number 3, while every other version gives 2.
	/// </summary>
	[DataMember]
	[PropertyClassification("QRD", 2)]
	[HL7Field(HL7Version.v23,2,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v231,2,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v26,2,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v25,3,HL7Repeat.False,HL7Required.True)]
	[HL7Field(HL7Version.v251,2,HL7Repeat.False,HL7Required.True)]
	public QRD  QRD {get; set;}

	/// <summary>
	/// Marked not required in every version, unlike QRD.
	/// </summary>
	[DataMember]
	[PropertyClassification("QRF", 4)]
	[HL7Field(HL7Version.v23,4,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v231,4,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v24,4,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v25,4,HL7Repeat.False,HL7Required.False)]
	[HL7Field(HL7Version.v251,3,HL7Repeat.False,HL7Required.False)]
	public QRF  QRF {get; set;}

#region Message Hierarchy Consumption
        /// <summary>
        /// Every branch takes QRD and then QRF from the shared stack, and the branches differ only
        /// in the version they match. A version with no branch assigns nothing and goes straight to
        /// the leftover check.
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

            if (HL7Version.v26 == options.Version) {
//auto-generated entity consumption
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            } 

            if (HL7Version.v25 == options.Version) {
//auto-generated entity consumption
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            } 

            if (HL7Version.v251 == options.Version) {
//auto-generated entity consumption
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            } 

            // Leftover entries go to the Z-segment reader only if the stack is non-null and
            // non-empty.
            if (availableData != null && availableData.Count > 0) 
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
#endregion Message Hierarchy Consumption


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Every listed version gives the same three names; any other version gets an empty array.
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
            else if (HL7Version.v26 == version) {
                return new string[] {"MSH","QRD","QRF"};
            }
            else if (HL7Version.v25 == version) {
                return new string[] {"MSH","QRD","QRF"};
            }
            else if (HL7Version.v251 == version) {
                return new string[] {"MSH","QRD","QRF"};
            }
            else {return new string[0];}
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "QRY_T12"; } }

        /// <summary>
        /// Filled once by the static constructor and shared across instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static QRY_T12() {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QRY_T12));
        }

       	/// <summary>
       	/// Writes QRY and T12 into MSH's message type only when MSH already exists.
       	/// </summary>
       	public QRY_T12()
	    {

            if (this.MSH != null) {
				this.MSH.MessageType = new MSG{ MessageCode = "QRY", TriggerEvent ="T12"};
			}

        }
	/// <summary>
	/// Writes MSH, QRD, QRF and then Z segments, skipping nulls and joining them with a carriage
	/// return. For example, with only MSH and QRD set, the result is the two segment strings with
	/// one carriage return between them and none after.
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
	{
                var sb = new List<string>();
	if (this.MSH!= null)
	{
		sb.Add(this.MSH.GetER7(options));
	}				
	if (this.QRD!= null)
	{
		sb.Add(this.QRD.GetER7(options));
	}				
	if (this.QRF!= null)
	{
		sb.Add(this.QRF.GetER7(options));
	}				
	sb.AddRange(GetZSegmentsER7(options));
	return string.Join("\r" ,sb.ToArray());
	}
	
    }
}
