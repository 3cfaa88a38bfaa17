/*
 * Models a QBP message with trigger O34 for HL7 versions 2.8 and 2.8.1, and converts it to and
 * from ER7 text. ConsumeTextSegments reads a repeating SFT and then single UAC, QPD and RCP
 * segments from one shared stack of segment strings, and passes leftover text to the Z-segment
 * handler. GetER7 writes them back in the same order after MSH, separated by carriage returns. A
 * static map built once for the type serves MAP_OF_SEGMENT_TO_REQUIRED for all instances.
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
    /// The v2.8.1 positions are each one above the v2.8 ones (SFT 3, UAC 4, QPD 5, RCP 6), while
    /// PropertyClassification keeps 2 to 5. Only SFT repeats.
    /// </summary>
    [DataContract]
    public class QBP_O34 : AbstractMessage
    {
        /// <summary>
        /// Shared across instances; assigned in the static constructor and exposed by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
         public QBP_O34() 
        {
            // Sets the message type to QBP/O34 only when MSH is non-null at this point.
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "QBP", TriggerEvent = "O34" };
            }
        }

		#region Segment Properties
		/// <summary>
        /// Software Segment (SFT)
        /// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		/// <summary>
        /// User Authentication Credential Segment (UAC)
        /// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		/// <summary>
        /// Query Parameter Definition (QPD)
        /// </summary>
		[DataMember]
		[PropertyClassification("QPD", 4)]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "QPD")]
		public QPD QPD { get; set; }
		/// <summary>
        /// Response Control Parameter (RCP)
        /// </summary>
		[DataMember]
		[PropertyClassification("RCP", 5)]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		public RCP RCP { get; set; }
		#endregion
		
        /// <summary>
        /// Fills the segment properties for v2.8 or v2.8.1 and returns the same stack with the
        /// rest. Any other version leaves every property as it was.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v28 == options.Version)
            {
                // SFT is the one array read. The four calls take from one stack in turn, so their
                // order sets which text each segment receives.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");

            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");

            }
            // Leftover text goes to ConsumeZSegmentsFromText only when the stack is non-null and
            // non-empty.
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
        /// v2.8 and v2.8.1 give identical lists starting with MSH; any other version yields an
        /// empty array rather than null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
                if (HL7Version.v28 == version) {
                    return new string[]{"MSH", "SFT", "UAC", "QPD", "RCP"};
                } else if (HL7Version.v281 == version) {
                    return new string[]{"MSH", "SFT", "UAC", "QPD", "RCP"};
                }
                return new string[0];
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "QBP_O34"; }
        }
        /// <summary>
        /// Runs once for the type, so the map is ready before the first instance reads it.
        /// </summary>
        static QBP_O34()
        {
            QBP_O34.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(QBP_O34.SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP_O34));
        }

        /// <summary>
        /// Writes MSH, each SFT, UAC, QPD, RCP and then Z segments, skipping nulls, and joins them
        /// with carriage returns with no trailing one. Elements of SFT are called directly, so none
        /// may be null.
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
            if (UAC!=null) { result.Add(UAC.GetER7(options)); } 
            if (QPD!=null) { result.Add(QPD.GetER7(options)); } 
            if (RCP!=null) { result.Add(RCP.GetER7(options)); }
            result.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", result.ToArray());
         }
    }
}
