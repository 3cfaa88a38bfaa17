using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix {
    /// <summary>
    /// Acknowledgement for an invoice processing result (EHC^E10). Segment properties are numbered
    /// 2 to 6 in wire order, after MSH, which the base class holds. The same order drives both
    /// parsing and ER7 output.
    /// </summary>
    [DataContract]
    public class EHC_E10  : AbstractMessage
    {
		#region Class Specific Constructor
		/// <summary>
		/// Auto-populate extra attributes
		/// </summary>
		public EHC_E10()
		{
			// If the base class has not created MSH by this point, the type stays unstamped. Code
			// that builds the header later must set MessageType itself.
			if(MSH!=null) {
				MSH.MessageType = new MSG() {MessageCode="EHC", TriggerEvent="E10"};
			}
		}
		#endregion

		#region Segment Properties
	    /// <summary>
		/// Auto-generated property definition for Software Segment
		/// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		/// <summary>
		/// Auto-generated property definition for User Authentication Credential Segment
		/// </summary>
			[DataMember]
			[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		public UAC[] UAC { get; set; }
		/// <summary>
		/// Auto-generated property definition for Message Acknowledgment Segment
		/// </summary>
			[DataMember]
			[PropertyClassification("MSA", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		/// <summary>
		/// Auto-generated property definition for Error Segment
		/// </summary>
			[DataMember]
			[PropertyClassification("ERR", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		public ERR[] ERR { get; set; }

		/// <summary>
		/// Auto-generated property definition for INVOICE_PROCESSING_RESULTS_INFO Group
		/// </summary>
        [DataMember]
        [PropertyClassification("INVOICE_PROCESSING_RESULTS_INFO", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "INVOICE_PROCESSING_RESULTS_INFO_EHC_E10")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "INVOICE_PROCESSING_RESULTS_INFO_EHC_E10")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "INVOICE_PROCESSING_RESULTS_INFO_EHC_E10")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "INVOICE_PROCESSING_RESULTS_INFO_EHC_E10")]
		public INVOICE_PROCESSING_RESULTS_INFO_EHC_E10[] INVOICE_PROCESSING_RESULTS_INFO { get; set; }
		#endregion
		#region Abstract Message Implementation

        /// <summary>
        /// Given a list of textual segments, attempt to parse them into their respecive places
        /// within the message, returning any unprocessed segments that may be left over.
        /// </summary>
        /// <param name="availableData">The segments to parse</param>
        /// <param name="options">Versioning and parsing setup options</param>
        /// <returns>Any unparsed, and therefore unconsumed segments</returns>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			// The four version blocks are identical. The calls pop segments from the top of the
			// stack in wire order, so swapping two calls would make a segment miss its slot and be
			// left over. Any version other than these four consumes nothing here.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				// MSA is the one required single segment. The Required variant is used so a
				// missing MSA is checked rather than passed over silently.
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				// The group repeats and pulls its own IPR, NTE, PYE, insurance, IVC and
				// PSS/BRANEREX/PSL/ADJ segments. It must run after ERR so that group segments are not
				// taken as message-level ones.
				INVOICE_PROCESSING_RESULTS_INFO = ProcessGroupArray<INVOICE_PROCESSING_RESULTS_INFO_EHC_E10>(availableData, options, "INVOICE_PROCESSING_RESULTS_INFO");
			}
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				INVOICE_PROCESSING_RESULTS_INFO = ProcessGroupArray<INVOICE_PROCESSING_RESULTS_INFO_EHC_E10>(availableData, options, "INVOICE_PROCESSING_RESULTS_INFO");
			}
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				INVOICE_PROCESSING_RESULTS_INFO = ProcessGroupArray<INVOICE_PROCESSING_RESULTS_INFO_EHC_E10>(availableData, options, "INVOICE_PROCESSING_RESULTS_INFO");
			}
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				INVOICE_PROCESSING_RESULTS_INFO = ProcessGroupArray<INVOICE_PROCESSING_RESULTS_INFO_EHC_E10>(availableData, options, "INVOICE_PROCESSING_RESULTS_INFO");
			}
            // Only segments that no slot above claimed reach this point. They are offered as Z
            // segments, and the same stack instance is returned to the caller.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        /// <summary>
        /// This will create a dictionary of required segments to message type/version combos
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Every instance shares one static map, built once per type by the static constructor
        /// below.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Returns a list of all segments possible for this message structure and version
        /// </summary>
        /// <param name="version">Version enumeration</param>
        /// <returns>An array of strings representing the names of all segments in this message structure</returns>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			// This lists the group segments as well as the top-level ones. It includes group
			// members such as IPR and ADJ, which have no property of their own on this class.
			if (HL7Version.v26 == version)
			{
				return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "IPR", "NTE", "PYE", "IN1", "IN2", "IVC", "PSS", "BRANEREX", "PSL", "ADJ" };
			}
			else if (HL7Version.v27 == version)
			{
				return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "IPR", "NTE", "PYE", "IN1", "IN2", "IVC", "PSS", "BRANEREX", "PSL", "ADJ" };
			}
			else if (HL7Version.v28 == version)
			{
				return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "IPR", "NTE", "PYE", "IN1", "IN2", "IVC", "PSS", "BRANEREX", "PSL", "ADJ" };
			}
			else if (HL7Version.v281 == version)
			{
				return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "IPR", "NTE", "PYE", "IN1", "IN2", "IVC", "PSS", "BRANEREX", "PSL", "ADJ" };
			}

            // An unsupported version returns an empty array, not null, so callers can enumerate
            // the result without a check.
            return new string[0];
        }

        /// <summary>
        /// The name of this type used for serialization purposes in the HL7ER7 format
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "EHC_E10";

        /// <summary>
        /// Declaratively register the required segments per message type so we can request this during Validation
        /// </summary>
        static EHC_E10()
        {
            // The static constructor runs once, before first use of the type. The map is read from
            // the HL7Field attributes on this class, so editing those attributes changes what
            // validation requires.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EHC_E10));
        }
		#endregion
		#region HL7ER7 Serialization
		/// <summary>
		/// Serializes this instance into the HL7ER7 format
		/// </summary>
		/// <param name="options">Crazy number of options for HL7ER7 parsing and serialization</param>
		/// <returns>A string representing this object in HL7ER7 format</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Output order must mirror ConsumeTextSegments so the text round-trips. Null or empty
			// arrays and null single segments are skipped. A null element inside an array would
			// throw.
			List<string> segs = new List<string>();
			if (MSH != null)
			{
				segs.Add(MSH.GetER7(options));
			}
			if (SFT != null && SFT.Length != 0)
			{
				for (int i = 0; i < SFT.Length; i++)
				{
					segs.Add(SFT[i].GetER7(options));
				}
			}
			if (UAC != null && UAC.Length != 0)
			{
				for (int i = 0; i < UAC.Length; i++)
				{
					segs.Add(UAC[i].GetER7(options));
				}
			}
			if (MSA != null)
			{
				segs.Add(MSA.GetER7(options));
			}
			if (ERR != null && ERR.Length != 0)
			{
				for (int i = 0; i < ERR.Length; i++)
				{
					segs.Add(ERR[i].GetER7(options));
				}
			}
			if (INVOICE_PROCESSING_RESULTS_INFO != null && INVOICE_PROCESSING_RESULTS_INFO.Length != 0)
			{
				for (int i = 0; i < INVOICE_PROCESSING_RESULTS_INFO.Length; i++)
				{
					segs.Add(INVOICE_PROCESSING_RESULTS_INFO[i].GetER7(options));
				}
			}
			// Z segments always come last, after every standard segment.
			segs.AddRange(GetZSegmentsER7(options));
			// Segments are separated by a carriage return only, with no trailing separator. An
			// instance with nothing set yields an empty string.
			return String.Join("\r", segs.ToArray());
		}
		#endregion
	}
}
