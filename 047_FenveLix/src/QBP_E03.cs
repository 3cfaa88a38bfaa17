/*
 * Models one QBP^E03 message for HL7 v26 to v281 as SFT and UAC arrays plus single QPD and RCP
 * segments, read from a stack of segment text and written back as ER7. ConsumeTextSegments reads
 * the four in the same order for every supported version, then passes leftovers to the Z-segment
 * reader. GetER7 writes MSH, then the four in that order, then Z segments, joined by carriage
 * returns. A per-type static map of segment names to required flags is built once and shared by
 * all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix {
	/// <summary>
	/// UAC here is an array that may repeat. QPD and RCP are marked required and move from
	/// positions 5 and 6 to positions 6 and 7 in v28 and v281.
	/// </summary>
	[DataContract]
    public class QBP_E03: AbstractMessage
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        public QBP_E03() : base()
    	{
    		// Sets message code QBP and trigger event E03 on the header the base constructor
    		// provides, and skips this when that header is null.
    		if (this.MSH != null) { 			this.MSH.MessageType = new MSG() {MessageCode = "QBP", TriggerEvent = "E03"};     }
    	}

/// <summary>
/// This is an array of SFT entities. This message may repeat.
/// </summary>
		[PropertyClassification("SFT", 2)]
		[DataMember]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
/// <summary>
/// This is an array of UAC entities. This message may repeat.
/// </summary>
		[PropertyClassification("UAC", 3)]
		[DataMember]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		public UAC[] UAC { get; set; }

		/// <summary>
		/// Gets or sets the QPD property.
		/// </summary>
		[PropertyClassification("QPD", 5)]
		[DataMember]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		public QPD QPD { get; set; }

		/// <summary>
		/// Gets or sets the RCP property.
		/// </summary>
		[PropertyClassification("RCP", 6)]
		[DataMember]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "RCP")]
		public RCP RCP { get; set; }

        /// <summary>
        /// All four version branches make identical calls on the shared stack, in the order SFT,
        /// UAC, QPD, RCP. A version other than v26, v27, v28 or v281 reads nothing and leaves every
        /// property unchanged before the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");

    }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");

    }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");

    }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");

    }
            // Leftover entries, if any, go to the Z-segment reader, and the same stack is returned
            // to the caller.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Probably best to just use AbstractMessage.GetSegmentListFromText if you already have the text, 
        /// otherwise you must provide a version to get the segments back.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Each supported version yields the same five names in a new array; any other version
            // yields an empty array.
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "QPD", "RCP" };
            }
            else if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "QPD", "RCP" };
            }
            else if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "QPD", "RCP" };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "QPD", "RCP" };
            }
            return new string[0];
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "QBP_E03";
            }
        }
        /// <summary>
        /// Builds the map once per type, before the first instance is created, so
        /// MAP_OF_SEGMENT_TO_REQUIRED never hands an unfilled map to an instance.
        /// </summary>
        static QBP_E03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP_E03));
        }
        /// <summary>
        /// Output order matches parse order, so text read by ConsumeTextSegments comes back with
        /// its named segments in the same sequence. For example, MSH, one SFT, no UAC, then QPD and
        /// RCP give four strings separated by three carriage returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> SegmentValues = new List<string>();
            if (this.MSH != null) { SegmentValues.Add(this.MSH.GetER7(options)); }
            if (this.SFT != null && this.SFT.Length > 0) { for (int ix = 0; ix < this.SFT.Length; ix++) { SegmentValues.Add(this.SFT[ix].GetER7(options)); }}
            if (this.UAC != null && this.UAC.Length > 0) { for (int ix = 0; ix < this.UAC.Length; ix++) { SegmentValues.Add(this.UAC[ix].GetER7(options)); }}
            if (this.QPD != null) { SegmentValues.Add(this.QPD.GetER7(options)); }
            if (this.RCP != null) { SegmentValues.Add(this.RCP.GetER7(options)); }
            SegmentValues.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", SegmentValues.ToArray());
        }


}
}
