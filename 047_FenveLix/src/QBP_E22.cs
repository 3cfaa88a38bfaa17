/*
 * Models a QBP message with trigger E22 for HL7 versions 2.6, 2.7, 2.8 and 2.8.1, and converts it
 * to and from ER7 text. ConsumeTextSegments fills SFT, UAC, QPD and RCP in that order from one
 * stack of segment strings, then passes any leftover text to the Z-segment handler. GetER7 writes
 * the segments in the same order, with MSH first, joined by carriage returns. A static map is
 * built once for the type; it backs MAP_OF_SEGMENT_TO_REQUIRED and is shared by every instance.
 * GetSegmentListForVersion gives the segment names for each version and an empty array for any
 * other version.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Actions;


namespace FenveLix
{
    /// <summary>
    /// The HL7Field attributes set positions per version. QPD and RCP are at 5 and 6 in v2.6 and
    /// v2.7 but at 6 and 7 in v2.8 and v2.8.1. The PropertyClassification numbers do not change.
    /// SFT and UAC are the repeating members.
    /// </summary>
    [DataContract]
    public class QBP_E22 : AbstractMessage
    {
        /// <summary>
        /// Shared by all QBP_E22 instances. It is assigned once in the static constructor and read
        /// only through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
         public QBP_E22() 
        {
            // MSH gets message code QBP and trigger E22 only if it is already non-null when this
            // body runs; otherwise its MessageType is left unchanged.
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "QBP", TriggerEvent = "E22" };
            }
        }

		#region Segment Properties
		/// <summary>
        /// Software Segment (SFT)
        /// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		/// <summary>
        /// User Authentication Credential Segment (UAC)
        /// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		public UAC[] UAC { get; set; }
		/// <summary>
        /// Query Parameter Definition (QPD)
        /// </summary>
		[DataMember]
		[PropertyClassification("QPD", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		public QPD QPD { get; set; }
		/// <summary>
        /// Response Control Parameter (RCP)
        /// </summary>
		[DataMember]
		[PropertyClassification("RCP", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "RCP")]
		public RCP RCP { get; set; }
		#endregion
		
        /// <summary>
        /// Reads this message's segments from availableData and returns the same stack with
        /// whatever was not consumed. The version checks are separate if statements, but
        /// options.Version holds a single value, so at most one block runs. For a version outside
        /// 2.6 to 2.8.1, no segment property is set and the whole stack goes to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v26 == options.Version)
            {
                // SFT and UAC are read as arrays because they may repeat. The four calls take from
                // one stack in turn, so reordering them changes which text each segment is read
                // from.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");

            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");

            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");

            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");

            }
            // Text left after the known segments goes to ConsumeZSegmentsFromText. A null or empty
            // stack skips that call and is returned as it is.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// All four supported versions list the same five names, starting with MSH, which
        /// ConsumeTextSegments does not read itself. Any other version gets a zero-length array,
        /// not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
                if (HL7Version.v26 == version) {
                    return new string[]{"MSH", "SFT", "UAC", "QPD", "RCP"};
                } else if (HL7Version.v27 == version) {
                    return new string[]{"MSH", "SFT", "UAC", "QPD", "RCP"};
                } else if (HL7Version.v28 == version) {
                    return new string[]{"MSH", "SFT", "UAC", "QPD", "RCP"};
                } else if (HL7Version.v281 == version) {
                    return new string[]{"MSH", "SFT", "UAC", "QPD", "RCP"};
                }
                return new string[0];
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "QBP_E22"; }
        }
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so the map
        /// is filled before MAP_OF_SEGMENT_TO_REQUIRED can return it.
        /// </summary>
        static QBP_E22()
        {
            QBP_E22.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(QBP_E22.SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP_E22));
        }

        /// <summary>
        /// Writes the segments in the same order they are parsed, skipping null properties and
        /// empty arrays, then appends the Z segments. Parts are joined by a carriage return with
        /// none after the last one: MSH, one SFT and a QPD give "MSH…\rSFT…\rQPD…". Array elements
        /// are called directly, so each one must be non-null.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            if (MSH!=null) { result.Add(MSH.GetER7(options)); } 
            if (SFT!= null && SFT.Length>0) {
                for (int i = 0; i < SFT.Length; i++) {
                    result.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC!= null && UAC.Length>0) {
                for (int i = 0; i < UAC.Length; i++) {
                    result.Add(UAC[i].GetER7(options));
                }
            }
            if (QPD!=null) { result.Add(QPD.GetER7(options)); } 
            if (RCP!=null) { result.Add(RCP.GetER7(options)); }
            result.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", result.ToArray());
         }
    }
}
