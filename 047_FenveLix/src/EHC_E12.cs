using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix {
    /// <summary>
    /// Request for additional information about an invoice (EHC^E12). Segment properties are
    /// numbered 2 to 11 in wire order after MSH. RFI, IVC, PSS and BRANEREX are required singles in
    /// every version.
    /// </summary>
    [DataContract]
    public class EHC_E12  : AbstractMessage
    {
		#region Class Specific Constructor
		/// <summary>
		/// Auto-populate extra attributes
		/// </summary>
		public EHC_E12()
		{
			// Stamps the EHC^E12 type only when the base class already supplies an MSH. Otherwise
			// the caller must set it.
			if(MSH!=null) {
				MSH.MessageType = new MSG() {MessageCode="EHC", TriggerEvent="E12"};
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
		/// Auto-generated property definition for Request Information Segment
		/// </summary>
			[DataMember]
			[PropertyClassification("RFI", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "RFI")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "RFI")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "RFI")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "RFI")]
		public RFI RFI { get; set; }
		/// <summary>
		/// Auto-generated property definition for Contact Data Segment
		/// </summary>
			[DataMember]
			[PropertyClassification("CTD", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD { get; set; }
		/// <summary>
		/// Auto-generated property definition for Invoice Return Segment
		/// </summary>
			[DataMember]
			[PropertyClassification("IVC", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "IVC")]
		public IVC IVC { get; set; }
		/// <summary>
		/// Auto-generated property definition for Pharmacy/Treatment Supply Segment
		/// </summary>
			[DataMember]
			[PropertyClassification("PSS", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "PSS")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "PSS")]
		public PSS PSS { get; set; }
		/// <summary>
		/// Auto-generated property definition for Pharmacy Prescription Segment
		/// </summary>
			[DataMember]
			[PropertyClassification("BRANEREX", 8)]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		public BRANEREX BRANEREX { get; set; }
		/// <summary>
		/// Auto-generated property definition for Patient Identification Segment
		/// </summary>
			[DataMember]
			[PropertyClassification("PID", 9)]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PID")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "PID")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "PID")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "PID")]
		public PID PID { get; set; }
		/// <summary>
		/// Auto-generated property definition for Pharmacy/Treatment Supply Line Segment
		/// </summary>
			[DataMember]
			[PropertyClassification("PSL", 10)]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "PSL")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "PSL")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PSL")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PSL")]
		public PSL[] PSL { get; set; }

		/// <summary>
		/// Auto-generated property definition for REQUEST Group
		/// </summary>
        [DataMember]
        [PropertyClassification("REQUEST", 11)]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.True, "REQUEST_EHC_E12")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.True, "REQUEST_EHC_E12")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.True, "REQUEST_EHC_E12")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "REQUEST_EHC_E12")]
		public REQUEST_EHC_E12[] REQUEST { get; set; }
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
			// The pops follow wire order: SFT, UAC, RFI, CTD, IVC, PSS, BRANEREX, PID, PSL, then the
			// REQUEST groups. Each call can only take what is on top of the stack, so a segment
			// arriving out of this order is left for the Z segment step instead of its slot.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				this.RFI = PopSegmentParseAndCheckRequired<RFI>(availableData, options, "RFI");
				this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
				this.IVC = PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				this.PSS = PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
				this.BRANEREX = PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
				// PID uses the single-segment call even though its attributes mark it optional.
				// The Required variant checks against the map, so an absent PID is not an error.
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PSL = PopSegmentParseAndCheckRequiredArray<PSL>(availableData, options, "PSL");
				// REQUEST is marked required for 2.6 to 2.8 but optional for 2.8.1. The same call
				// is used in each block, and the difference comes through the required map.
				REQUEST = ProcessGroupArray<REQUEST_EHC_E12>(availableData, options, "REQUEST");
			}
			// This block matches v26. It is kept separate so a version-specific change stays local
			// to one version.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				this.RFI = PopSegmentParseAndCheckRequired<RFI>(availableData, options, "RFI");
				this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
				this.IVC = PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				this.PSS = PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
				this.BRANEREX = PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PSL = PopSegmentParseAndCheckRequiredArray<PSL>(availableData, options, "PSL");
				REQUEST = ProcessGroupArray<REQUEST_EHC_E12>(availableData, options, "REQUEST");
			}
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				this.RFI = PopSegmentParseAndCheckRequired<RFI>(availableData, options, "RFI");
				this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
				this.IVC = PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				this.PSS = PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
				this.BRANEREX = PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PSL = PopSegmentParseAndCheckRequiredArray<PSL>(availableData, options, "PSL");
				REQUEST = ProcessGroupArray<REQUEST_EHC_E12>(availableData, options, "REQUEST");
			}
			// In 2.8.1 the attributes make REQUEST optional, so a message with no OBR/NTE/OBX
			// groups passes the required check here.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				this.RFI = PopSegmentParseAndCheckRequired<RFI>(availableData, options, "RFI");
				this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
				this.IVC = PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				this.PSS = PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
				this.BRANEREX = PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PSL = PopSegmentParseAndCheckRequiredArray<PSL>(availableData, options, "PSL");
				REQUEST = ProcessGroupArray<REQUEST_EHC_E12>(availableData, options, "REQUEST");
			}
            // Anything still on the stack after all slots have been tried is treated as Z
            // segments. A null or empty stack skips this step and is returned unchanged.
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
        /// Validation reads this shared static map instead of building one per message.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Returns a list of all segments possible for this message structure and version
        /// </summary>
        /// <param name="version">Version enumeration</param>
        /// <returns>An array of strings representing the names of all segments in this message structure</returns>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			// OBR, NTE and OBX belong to the REQUEST group and have no top-level properties. The
			// list names every segment the structure may hold, in wire order.
			if (HL7Version.v26 == version)
			{
				return new string[] { "MSH", "SFT", "UAC", "RFI", "CTD", "IVC", "PSS", "BRANEREX", "PID", "PSL", "OBR", "NTE", "OBX" };
			}
			else if (HL7Version.v27 == version)
			{
				return new string[] { "MSH", "SFT", "UAC", "RFI", "CTD", "IVC", "PSS", "BRANEREX", "PID", "PSL", "OBR", "NTE", "OBX" };
			}
			else if (HL7Version.v28 == version)
			{
				return new string[] { "MSH", "SFT", "UAC", "RFI", "CTD", "IVC", "PSS", "BRANEREX", "PID", "PSL", "OBR", "NTE", "OBX" };
			}
			else if (HL7Version.v281 == version)
			{
				return new string[] { "MSH", "SFT", "UAC", "RFI", "CTD", "IVC", "PSS", "BRANEREX", "PID", "PSL", "OBR", "NTE", "OBX" };
			}

            // Versions outside 2.6 to 2.8.1 get an empty array, which matches ConsumeTextSegments
            // consuming nothing for them.
            return new string[0];
        }

        /// <summary>
        /// The name of this type used for serialization purposes in the HL7ER7 format
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "EHC_E12";

        /// <summary>
        /// Declaratively register the required segments per message type so we can request this during Validation
        /// </summary>
        static EHC_E12()
        {
            // The static constructor fills the map from this class's HL7Field attributes. It runs
            // once per type, so those attributes must stay in step with the per-version parse
            // blocks.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EHC_E12));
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
			// Emits segments in the same order they are parsed, so parsed text written back keeps
			// its layout. Required segments that are null are skipped rather than reported, and
			// validation is left to the required map.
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
			if (RFI != null)
			{
				segs.Add(RFI.GetER7(options));
			}
			if (CTD != null && CTD.Length != 0)
			{
				for (int i = 0; i < CTD.Length; i++)
				{
					segs.Add(CTD[i].GetER7(options));
				}
			}
			if (IVC != null)
			{
				segs.Add(IVC.GetER7(options));
			}
			if (PSS != null)
			{
				segs.Add(PSS.GetER7(options));
			}
			if (BRANEREX != null)
			{
				segs.Add(BRANEREX.GetER7(options));
			}
			// PID is written between BRANEREX and PSL, matching its parse position. Moving it would
			// change where it lands on re-parse.
			if (PID != null)
			{
				segs.Add(PID.GetER7(options));
			}
			if (PSL != null && PSL.Length != 0)
			{
				for (int i = 0; i < PSL.Length; i++)
				{
					segs.Add(PSL[i].GetER7(options));
				}
			}
			// Each REQUEST group writes its own segments. A null element in the array would throw
			// here.
			if (REQUEST != null && REQUEST.Length != 0)
			{
				for (int i = 0; i < REQUEST.Length; i++)
				{
					segs.Add(REQUEST[i].GetER7(options));
				}
			}
			// Unclaimed Z segments kept from parsing are appended last.
			segs.AddRange(GetZSegmentsER7(options));
			// Joined with a carriage return and no trailing separator. With no segments set the
			// result is an empty string.
			return String.Join("\r", segs.ToArray());
		}
		#endregion
	}
}
