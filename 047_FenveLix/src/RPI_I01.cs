/*
 * Models one HL7 v2 message, the RPI with trigger I01, as typed segment and group properties whose
 * position, repeat and required flags are set per HL7 version by attributes. ConsumeTextSegments
 * fills these properties by popping text segments from a shared stack in the order fixed for the
 * parser version, then passes any leftover lines to Z-segment handling. GetER7 goes the other way:
 * it writes whatever properties are set in one fixed order, appends Z segments and joins
 * everything with carriage returns. A static constructor builds the segment-to-required map once
 * for the type, and every instance returns that map through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;


namespace FenveLix
{		
	[DataContract]
	public class RPI_I01 : AbstractMessage 	
	{
		/// <summary>
		/// Shared by all instances. It is filled once in the static constructor and exposed only
		/// through MAP_OF_SEGMENT_TO_REQUIRED, so changes made here would show in every RPI_I01.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The message type is set only if the base class has already created MSH by the time this
		/// body runs. If MSH is null here, no message code or trigger is written, and a later
		/// GetER7 emits no MSH line either.
		/// </summary>
		public RPI_I01()
		{
			if(this.MSH != null)
			{
				this.MSH.MessageType = new MSG()
				{
					MessageCode = "RPI",
					TriggerEvent = "I01"
				};
			}
		}
		/// <summary>
		/// MSA is required in every listed version, but its position moves with the version: 2 up
		/// to v24, 3 in v25 and v251, and 4 from v26 on. This tracks SFT and then UAC being placed
		/// ahead of it in the later versions.
		/// </summary>
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[DataMember]
		public MSA MSA { get; set; }

		/// <summary>
		/// PROVIDER repeats in every version, but the attributes mark it as required only for v231.
		/// A parse under v231 can therefore treat a missing PROVIDER group differently from the
		/// same input parsed under any other version.
		/// </summary>
		[PropertyClassification("PROVIDER", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I01")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RPI_I01")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I01")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I01")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I01")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I01")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I01")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I01")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I01")]
		[DataMember]
		public PROVIDER_RPI_I01[] PROVIDER { get; set; }

		/// <summary>
		/// The position numbers jump from 3 for PROVIDER to 11 for PID under v23, while later
		/// versions use 8 and 9. The numbering is taken from the attributes as given; this class
		/// never reads the numbers itself.
		/// </summary>
		[PropertyClassification("PID", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[DataMember]
		public PID PID { get; set; }

		/// <summary>
		/// NK1 is optional and repeating in every version, so the parse can leave the array empty
		/// or null without breaking the call order that follows.
		/// </summary>
		[PropertyClassification("NK1", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "NK1")]
		[DataMember]
		public NK1[] NK1 { get; set; }

		/// <summary>
		/// The repeat flag changes between versions: true for v23, v25, v28 and v281, false for
		/// v231, v24, v251, v26 and v27. The property stays an array in all cases, so in the
		/// non-repeating versions it is expected to hold at most one element.
		/// </summary>
		[PropertyClassification("GUARANTOR_INSURANCE", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I01")]
		[DataMember]
		public GUARANTOR_INSURANCE_RPI_I01[] GUARANTOR_INSURANCE { get; set; }

		/// <summary>
		/// NTE is the last segment read for every version, at position 35 up to v24, 18 in v25 and
		/// v251, and 19 from v26.
		/// </summary>
		[PropertyClassification("NTE", 35)]
		[HL7Field(HL7Version.v23, 35, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 35, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 35, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[DataMember]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// There are no SFT attributes before v25, so parsing under v23, v231 or v24 never sets
		/// this property. GetER7 does not check the version, though, and writes SFT whenever the
		/// array is non-empty.
		/// </summary>
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[DataMember]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// UAC exists only from v26 and is a single optional segment. As with SFT, GetER7 emits it
		/// whenever it is set, regardless of the options version.
		/// </summary>
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[DataMember]
		public UAC UAC { get; set; }

		/// <summary>
		/// Each call pops from availableData, so the order of calls within a block must match the
		/// segment order of the message. Swapping two lines would make a parser look for the wrong
		/// segment on top of the stack. The blocks are separate ifs rather than an else-if chain,
		/// but only one can match a given version. If the version matches none of them, nothing is
		/// parsed here and all lines fall through to Z-segment handling.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The v23, v231 and v24 blocks are identical: MSA, the PROVIDER groups, PID, NK1, the
			// GUARANTOR_INSURANCE groups and then NTE. Group properties go through
			// ProcessGroupArray, while plain segments use the PopSegment helpers.
			if(HL7Version.v23 == options.Version) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.PROVIDER = ProcessGroupArray<PROVIDER_RPI_I01>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I01>(availableData, options, "GUARANTOR_INSURANCE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if(HL7Version.v231 == options.Version) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.PROVIDER = ProcessGroupArray<PROVIDER_RPI_I01>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I01>(availableData, options, "GUARANTOR_INSURANCE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if(HL7Version.v24 == options.Version) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.PROVIDER = ProcessGroupArray<PROVIDER_RPI_I01>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I01>(availableData, options, "GUARANTOR_INSURANCE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// From v2.5 on, SFT is parsed first here, as the field attributes place SFT at
			// position 2, before MSA.
			if(HL7Version.v25 == options.Version) {
				// SFT uses the array variant because the attributes mark it as repeating. Zero SFT
				// lines should just give an empty or null array before MSA is read.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.PROVIDER = ProcessGroupArray<PROVIDER_RPI_I01>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I01>(availableData, options, "GUARANTOR_INSURANCE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if(HL7Version.v251 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.PROVIDER = ProcessGroupArray<PROVIDER_RPI_I01>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I01>(availableData, options, "GUARANTOR_INSURANCE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// From v2.6 on, UAC is read right after SFT, as its attributes give it
			// position 3.
			if(HL7Version.v26 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC uses the single-segment variant, in line with its HL7Repeat.False attributes
				// in v26 through v281.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.PROVIDER = ProcessGroupArray<PROVIDER_RPI_I01>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I01>(availableData, options, "GUARANTOR_INSURANCE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if(HL7Version.v27 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.PROVIDER = ProcessGroupArray<PROVIDER_RPI_I01>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I01>(availableData, options, "GUARANTOR_INSURANCE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if(HL7Version.v28 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.PROVIDER = ProcessGroupArray<PROVIDER_RPI_I01>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I01>(availableData, options, "GUARANTOR_INSURANCE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if(HL7Version.v281 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.PROVIDER = ProcessGroupArray<PROVIDER_RPI_I01>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				this.GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I01>(availableData, options, "GUARANTOR_INSURANCE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// The null check comes before Count, so a null stack skips Z handling instead of
			// throwing here. An empty stack means every line was consumed by the version block.
			if(availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}

			// The same stack instance is returned, now missing whatever was consumed, so the
			// caller can see what is left.
			return availableData;
		}
		/// <summary>
		/// This is the only path from an instance to the static map, and it hands back the shared
		/// dictionary itself.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// This flat list names segments, not groups. The PROVIDER and GUARANTOR_INSURANCE groups
		/// appear as their member segment names (PRD, CTD, GT1, IN1, IN2, IN3), and MSH is listed
		/// first even though ConsumeTextSegments never parses it. SFT is added for v25 and v251,
		/// and UAC as well from v26. Any other version gets an empty array rather than null, so
		/// callers can iterate without a check.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if(HL7Version.v23 == version) { return new [] { "MSH", "MSA", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE" }; }
			else if(HL7Version.v231 == version) { return new [] { "MSH", "MSA", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE" }; }
			else if(HL7Version.v24 == version) { return new [] { "MSH", "MSA", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE" }; }
			else if(HL7Version.v25 == version) { return new [] { "MSH", "MSA", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT" }; }
			else if(HL7Version.v251 == version) { return new [] { "MSH", "MSA", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT" }; }
			else if(HL7Version.v26 == version) { return new [] { "MSH", "MSA", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT", "UAC" }; }
			else if(HL7Version.v27 == version) { return new [] { "MSH", "MSA", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT", "UAC" }; }
			else if(HL7Version.v28 == version) { return new [] { "MSH", "MSA", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT", "UAC" }; }
			else if(HL7Version.v281 == version) { return new [] { "MSH", "MSA", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT", "UAC" }; }
			else { return new string[0]; }
		}

		/// <summary>
		/// This is a fixed identifier for the type. It is the same string as the class name, not
		/// built from MSH.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "RPI_I01"; }
		}

		/// <summary>
		/// The runtime runs this once, before the first instance or static member is used. This
		/// means the map is filled before any MAP_OF_SEGMENT_TO_REQUIRED call can return it.
		/// </summary>
		static RPI_I01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The type is passed so the shared map can be built from this class's own members and
			// attributes rather than from an instance.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RPI_I01));
		}
		/// <summary>
		/// The output order is fixed for every version: MSH, SFT, UAC, MSA, PROVIDER, PID, NK1,
		/// GUARANTOR_INSURANCE, NTE, then Z segments. This matches the v26+ parse order, and for
		/// older versions the SFT and UAC slots are simply empty. Null properties and empty arrays
		/// add nothing, so a message with only MSH and MSA set yields exactly two entries.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<String> segmentList = new List<String>();
			if(this.MSH != null)
			{
				 segmentList.Add(this.MSH.GetER7(options)); } 
			// Each array element becomes its own list entry, in index order, which keeps repeated
			// segments in the order they were parsed.
			if(this.SFT != null && this.SFT.Length > 0)
			{
				for(int i = 0; i < this.SFT.Length; i++)
				{
					 segmentList.Add(this.SFT[i].GetER7(options)); 
				}
			}
			if(this.UAC != null)
			{
				 segmentList.Add(this.UAC.GetER7(options)); } 
			if(this.MSA != null)
			{
				 segmentList.Add(this.MSA.GetER7(options)); } 
			// Each group writes itself through its own GetER7, and its result is added as one list
			// entry.
			if(this.PROVIDER != null && this.PROVIDER.Length > 0)
			{
				for(int i = 0; i < this.PROVIDER.Length; i++)
				{
					 segmentList.Add(this.PROVIDER[i].GetER7(options)); 
				}
			}
			if(this.PID != null)
			{
				 segmentList.Add(this.PID.GetER7(options)); } 
			if(this.NK1 != null && this.NK1.Length > 0)
			{
				for(int i = 0; i < this.NK1.Length; i++)
				{
					 segmentList.Add(this.NK1[i].GetER7(options)); 
				}
			}
			if(this.GUARANTOR_INSURANCE != null && this.GUARANTOR_INSURANCE.Length > 0)
			{
				for(int i = 0; i < this.GUARANTOR_INSURANCE.Length; i++)
				{
					 segmentList.Add(this.GUARANTOR_INSURANCE[i].GetER7(options)); 
				}
			}
			if(this.NTE != null && this.NTE.Length > 0)
			{
				for(int i = 0; i < this.NTE.Length; i++)
				{
					 segmentList.Add(this.NTE[i].GetER7(options)); 
				}
			}
			
			// Z segments always go last, after NTE, whatever the version. This mirrors the parse,
			// where they are taken only after all named segments.
			segmentList.AddRange(this.GetZSegmentsER7(options));

			// The entries are joined with a single carriage return and no trailing separator. For
			// example, entries "MSH|…" and "MSA|…" become "MSH|…\rMSA|…". An object with nothing
			// set and no Z segments gives an empty string.
			return String.Join("\r", segmentList.ToArray());
		}
	}
}
