/*
 * Models one ADT^A10 HL7 v2 message: each segment property carries per-version attributes giving
 * its position, whether it repeats and whether it is required, for v2.3 through v2.8.1. Parsing
 * runs through ConsumeTextSegments, which pops segments off a shared stack in a fixed per-version
 * order and passes any leftovers to the Z-segment handler. GetER7 goes the other way and writes
 * the set segments back as text separated by carriage returns. A static constructor builds one
 * segment-to-required map from this type's attributes; every instance shares it through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetSegmentListForVersion names the segments each version allows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Properties marked DataMember take part in DataContract serialization, so each segment
	/// property below round-trips alongside the HL7 text form.
	/// </summary>
	[DataContract]
	public class ADT_A10 : AbstractMessage
	{				   
		/// <summary>
		/// Static, so one map serves every ADT_A10 instance; the static constructor fills it once,
		/// before any instance or static member is first used.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP; 
        /// <summary>
        /// The base constructor runs first, and MSH may still be null after it, hence the guard.
        /// </summary>
        public ADT_A10() : base()
		{
			if(this.MSH != null)
			{
				// Stamps a fresh MSG with code ADT and trigger A10 onto this instance's header,
				// replacing whatever MessageType the header had before.
				MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent= "A10" };
			}
		}
		 
		/// <summary>
		/// EVN is required in every listed version, but its position moves: 2 in v2.3 to v2.4, 3 in
		/// v2.5 and v2.5.1 (after SFT at 2), and 4 from v2.6 on (after SFT at 2 and UAC at 3).
		/// </summary>
		[DataMember]
		[PropertyClassification("EVN", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		public EVN EVN { get; set; }

		 
		/// <summary>
		/// Required in all versions; its position is always one more than EVN's (3, 4 or 5),
		/// matching the pop order in ConsumeTextSegments.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("PID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		 
		/// <summary>
		/// Optional in all versions; position 5 up to v2.5.1 and 6 from v2.6. In v2.3 to v2.4 the
		/// numbers have gaps (EVN 2, PID 3, PD1 5), but they still rise in the same order the
		/// segments are popped.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("PD1", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		 
		/// <summary>
		/// Required; position 7 in v2.3 to v2.4, drops to 6 in v2.5 and v2.5.1 where the numbering
		/// is packed, and returns to 7 from v2.6 once UAC takes a slot.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("PV1", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }

		 
		/// <summary>
		/// Optional single segment read right after PV1; position 9, 7 or 8 depending on the
		/// version group.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("PV2", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }

		 
		/// <summary>
		/// An array because the attributes mark it as repeating; position 13 in the early versions
		/// against 8 or 9 later, still always after PV2.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("DB1", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "DB1")]
		public DB1[] DB1 { get; set; }

		 
		/// <summary>
		/// Repeating and optional; positioned after DB1 in every version (18, 9 or 10).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("OBX", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; }

		 
		/// <summary>
		/// The attributes stop at v2.6, which matches DG1 being neither popped in
		/// ConsumeTextSegments nor listed by GetSegmentListForVersion for v2.7 and later.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("DG1", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }

		 
		/// <summary>
		/// Exists only from v2.5 on, and is always at position 2, the first slot after MSH; it is
		/// repeating, so it is held as an array.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		 
		/// <summary>
		/// Single and optional, only from v2.6 on, always at position 3 between SFT and EVN.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// Returns the HL7 messages element objects.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Each block tests one version and pops segments in attribute-position order. Because
			// availableData is a stack, the next expected segment must be on top, so reordering
			// the calls would make each helper look at the wrong segment.
			if(HL7Version.v23 == options.Version)
			{			//first we go through the required segments
				// The attributes mark EVN, PID and PV1 as required and PD1 and PV2 as optional,
				// yet all five go through this same helper with their segment name.
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				 //then make sure we parse any repeating sections
				DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				// Repeating segments use the array variant, and its result replaces the whole
				// property array rather than appending to it.
				OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			 }
			// v2.3.1 and v2.4 use the same segment order and set as v2.3.
			if(HL7Version.v231 == options.Version)
			{			//first we go through the required segments
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				 //then make sure we parse any repeating sections
				DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			 }
			if(HL7Version.v24 == options.Version)
			{			//first we go through the required segments
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				 //then make sure we parse any repeating sections
				DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			 }
			if(HL7Version.v25 == options.Version)
			{			//first we go through the required segments
				// From v2.5 on, SFT is read first here, as the attribute positions place SFT right
				// after MSH, although GetSegmentListForVersion lists it last.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// After SFT the order is the same as in the earlier versions, matching the packed
				// positions 3 through 10.
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				 //then make sure we parse any repeating sections
				DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			 }
			if(HL7Version.v251 == options.Version)
			{			//first we go through the required segments
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				 //then make sure we parse any repeating sections
				DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			 }
			if(HL7Version.v26 == options.Version)
			{			//first we go through the required segments
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is popped between SFT and EVN here, matching positions 2, 3 and 4 for v2.6
				// and later.
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				 //then make sure we parse any repeating sections
				DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			 }
			// From v2.7 on DG1 is not read, so any DG1 text in the message is left on the stack
			// for the steps below.
			if(HL7Version.v27 == options.Version)
			{			//first we go through the required segments
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				 //then make sure we parse any repeating sections
				DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			 }
			if(HL7Version.v28 == options.Version)
			{			//first we go through the required segments
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				 //then make sure we parse any repeating sections
				DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			 }
			if(HL7Version.v281 == options.Version)
			{			//first we go through the required segments
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				 //then make sure we parse any repeating sections
				DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			 }
			// Only segments that no version block popped get here; the check skips the Z-segment
			// step for a null or fully consumed stack. An unknown version runs no block, so every
			// segment reaches this step.
			if(availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);

			// Returns the same stack the caller passed in, now holding whatever the pops and the
			// Z-segment step left behind.
			return availableData;
		}

		/// <summary>
		/// The base class reads the required flags through this property; it returns the shared
		/// static map rather than a per-instance copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				  return ADT_A10.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Lists the segment names a version allows, MSH first; an unknown version yields
		/// an empty array rather than null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Each list starts with MSH, which the version blocks in ConsumeTextSegments never
			// pop. From v2.5 SFT is added, from v2.6 UAC, and from v2.7 DG1 is dropped. Example:
			// v2.6 gives 11 names and v2.7 gives 10.
			if(HL7Version.v23 == version)
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1"} ;
			else if(HL7Version.v231 == version)
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1"} ;
			else if(HL7Version.v24 == version)
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1"} ;
			else if(HL7Version.v25 == version)
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT"} ;
			else if(HL7Version.v251 == version)
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT"} ;
			else if(HL7Version.v26 == version)
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT", "UAC"} ;
			else if(HL7Version.v27 == version)
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC"} ;
			else if(HL7Version.v28 == version)
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC"} ;
			else if(HL7Version.v281 == version)
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC"} ;
			else
				return new string[0];
		}

		/// <summary>
		/// The message code and trigger event from the constructor, joined by an underscore.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "ADT_A10";

        /// <summary>
        /// The runtime runs this once per type, before the first instance is built or a static
        /// member is used.
        /// </summary>
        static ADT_A10()
		{ 
			// The dictionary has to exist before SetupStaticPropertyMap runs, because that call
			// fills the instance passed to it using typeof(ADT_A10).
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A10));
		}  

		/// <summary>
		/// Puts the object data out in the raw message format (used for nested objects).
		/// </summary>
		/// <returns>ER7 Message</returns>
		public override string GetER7(HL7ParserOptions options) 
		{
			// Segments are collected as separate strings and joined only at the end, so no
			// separator is added before the first segment or after the last.
			List<string> ret = new List<string>();

			// A null MSH is skipped, so the output then starts with the next set segment.
			if(MSH != null) { ret.Add(MSH.GetER7(options)); }
			// Output order is the statement order here, not the version order from
			// GetSegmentListForVersion, so SFT and UAC are written right after MSH for every
			// version, and DG1 is written whenever set, even for v2.7 and later.
			if(SFT != null && SFT.Length > 0){
				// Repeating segments add one string per element, in array order. A null or empty
				// array adds nothing.
				for(int j = 0; j < SFT.Length; j++)
					ret.Add(SFT[j].GetER7(options));
			}
			// Each single segment is written only when set, so optional segments left null leave
			// no empty line.
			if(UAC != null) { ret.Add(UAC.GetER7(options)); }
			if(EVN != null) { ret.Add(EVN.GetER7(options)); }
			if(PID != null) { ret.Add(PID.GetER7(options)); }
			if(PD1 != null) { ret.Add(PD1.GetER7(options)); }
			if(PV1 != null) { ret.Add(PV1.GetER7(options)); }
			if(PV2 != null) { ret.Add(PV2.GetER7(options)); }
			if(DB1 != null && DB1.Length > 0){
				for(int j = 0; j < DB1.Length; j++)
					ret.Add(DB1[j].GetER7(options));
			}
			if(OBX != null && OBX.Length > 0){
				for(int j = 0; j < OBX.Length; j++)
					ret.Add(OBX[j].GetER7(options));
			}
			if(DG1 != null && DG1.Length > 0){
				for(int j = 0; j < DG1.Length; j++)
					ret.Add(DG1[j].GetER7(options));
			}
            // Z segments always come after every standard segment, whatever their position in the
            // parsed input.
            ret.AddRange(GetZSegmentsER7(options));
            // Joins with a carriage return, the HL7 segment separator. Example: with MSH, EVN, PID
            // and PV1 set and no Z segments, the result is four segment strings joined by three
            // carriage returns. If nothing is set, the result is an empty string.
            return string.Join<string>("\r", ret.ToArray());
        }
	}
}
