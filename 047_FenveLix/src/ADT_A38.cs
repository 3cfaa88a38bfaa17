/*
 * Holds one ADT^A38 message as typed HL7 segment properties and converts it between ER7 text and
 * objects. Parsing enters through ConsumeTextSegments, which takes segments from a shared stack in
 * the order the selected HL7 version sets, then passes what is left to Z-segment handling. GetER7
 * goes the other way, writing each segment that is present in a fixed order and joining them with
 * carriage returns. Each property's attributes record its position, repetition and required flag
 * per version. The static constructor hands this type to SetupStaticPropertyMap to fill a
 * class-wide dictionary, which the base class reads through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using WelriFen;
	using System.Runtime.Serialization;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using TorveNor.Design.Properties;
	/// <summary>
	/// DataContractSerializer writes only members marked DataMember, so the static map and the
	/// computed HL7ENTITY_TYPE_NAME stay out of serialized output; only the segment properties and
	/// whatever the base class marks travel.
	/// </summary>
	[DataContract()]
	public class ADT_A38 : AbstractMessage
	{
		 /// <summary>
		 /// The map is shared by every ADT_A38 instance and is built once in the static
		 /// constructor, before any instance exists, so it is class-level metadata and not
		 /// per-message state.
		 /// </summary>
		 private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The base constructor runs first. If it leaves MSH null, no message type is stamped here,
		/// and an MSH assigned later does not get ADT/A38 from this code.
		/// </summary>
		public ADT_A38 () : base()
		{
			// The null check keeps construction from throwing when the base class has not created
			// an MSH.
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG(){ MessageCode = "ADT", TriggerEvent = "A38"};
			}
		}
		/// <summary>
		/// Each HL7Field gives a version, a number, a repeat flag, a required flag and the segment
		/// name. The number for EVN shifts with the version: 2 under v23 to v24, 3 under v25 and
		/// v251 where SFT holds 2, and 4 from v26 where UAC holds 3.
		/// </summary>
		[DataMember()]
		[PropertyClassification("EVN", 2)]
		[HL7Field(HL7Version.v23, 2,  HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v231, 2,  HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v24, 2,  HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v25, 3,  HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v251, 3,  HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v26, 4,  HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v27, 4,  HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v28, 4,  HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v281, 4,  HL7Repeat.False, HL7Required.True, "EVN")]
		public EVN EVN { get; set; }

		/// <summary>
		/// PID sits one step after EVN in every version (3, 4 or 5), matching the order in which
		/// ConsumeTextSegments takes them.
		/// </summary>
		[DataMember()]
		[PropertyClassification("PID", 3)]
		[HL7Field(HL7Version.v23, 3,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 3,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 3,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 4,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 4,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 5,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 5,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 5,  HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 5,  HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		/// <summary>
		/// PD1 is optional in every version. Under v23 to v24 the numbers leave gaps (PD1 5, PV1 7,
		/// PV2 9, DB1 13), while from v25 they run consecutively (PD1 5, PV1 6, PV2 7, DB1 8).
		/// </summary>
		[DataMember()]
		[PropertyClassification("PD1", 5)]
		[HL7Field(HL7Version.v23, 5,  HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 5,  HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v24, 5,  HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 5,  HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 5,  HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 6,  HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 6,  HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 6,  HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 6,  HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		/// <summary>
		/// PV1 is required in every version, and its number falls from 7 to 6 in v25 and v251
		/// before returning to 7 from v26.
		/// </summary>
		[DataMember()]
		[PropertyClassification("PV1", 7)]
		[HL7Field(HL7Version.v23, 7,  HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 7,  HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 7,  HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 6,  HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 6,  HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 7,  HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 7,  HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 7,  HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 7,  HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }

		[DataMember()]
		[PropertyClassification("PV2", 9)]
		[HL7Field(HL7Version.v23, 9,  HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 9,  HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 9,  HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 7,  HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 7,  HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 8,  HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 8,  HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 8,  HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 8,  HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }

		/// <summary>
		/// DB1, OBX, DG1 and SFT are the repeating segments (HL7Repeat.True) and so are arrays. A
		/// null or empty array means the message carries none of them, and GetER7 writes nothing
		/// for it.
		/// </summary>
		[DataMember()]
		[PropertyClassification("DB1", 13)]
		[HL7Field(HL7Version.v23, 13,  HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v231, 13,  HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v24, 13,  HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v25, 8,  HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v251, 8,  HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v26, 9,  HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v27, 9,  HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v28, 9,  HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v281, 9,  HL7Repeat.True, HL7Required.False, "DB1")]
		public DB1[] DB1 { get; set; }

		/// <summary>
		/// OBX entries are written by GetER7 in array order, so the index order here is the order
		/// in the output text.
		/// </summary>
		[DataMember()]
		[PropertyClassification("OBX", 18)]
		[HL7Field(HL7Version.v23, 18,  HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231, 18,  HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v24, 18,  HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 9,  HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 9,  HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 10,  HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 10,  HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 10,  HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281, 10,  HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; }

		[DataMember()]
		[PropertyClassification("DG1", 23)]
		[HL7Field(HL7Version.v23, 23,  HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 23,  HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 23,  HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 10,  HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 10,  HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 11,  HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 11,  HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 11,  HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 11,  HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }

		/// <summary>
		/// DRG is the one property whose required flag depends on the version: it is required under
		/// v231 and optional under every other listed version.
		/// </summary>
		[DataMember()]
		[PropertyClassification("DRG", 27)]
		[HL7Field(HL7Version.v23, 27,  HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v231, 27,  HL7Repeat.False, HL7Required.True, "DRG")]
		[HL7Field(HL7Version.v24, 27,  HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v25, 11,  HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v251, 11,  HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v26, 12,  HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v27, 12,  HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v28, 12,  HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v281, 12,  HL7Repeat.False, HL7Required.False, "DRG")]
		public DRG DRG { get; set; }

		/// <summary>
		/// SFT has attributes only from v25 on, and ConsumeTextSegments takes it only in those
		/// versions, so after parsing v23 to v24 text it keeps whatever value it had.
		/// </summary>
		[DataMember()]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2,  HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2,  HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2,  HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2,  HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2,  HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2,  HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// UAC exists only from v26, where it takes number 3 between SFT and EVN. That is why EVN
		/// and PID move up by one compared with v25.
		/// </summary>
		[DataMember()]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3,  HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3,  HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3,  HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3,  HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }


		/// <summary>
		/// Takes segments for the body after MSH and returns the same stack with what remains. The
		/// calls in each version block share that one stack, so their order is the order in which
		/// segments are expected at its top. Keep that order in step with the HL7Field numbers when
		/// editing a block.
		/// </summary>
		internal override System.Collections.Generic.Stack<string> ConsumeTextSegments( System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// The version checks are separate ifs rather than else-if, but they compare one value
			// against distinct versions, so at most one block runs. A version with no block takes
			// no segments, and the whole stack goes to the Z-segment step.
			if( HL7Version.v23 == options.Version )
			{
				// Non-repeating segments use the single-value helper, and DB1, OBX, DG1 and SFT
				// use the Array helper. Each result is assigned straight to the property,
				// replacing any earlier value on this instance.
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			}
			// Same sequence as v23. Only the DRG attributes differ between the two versions
			// (required here), and that difference is not visible in these calls.
			if( HL7Version.v231 == options.Version )
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			}
			if( HL7Version.v24 == options.Version )
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			}
			// v2.5 and v2.5.1 add SFT, which is popped first in this sequence.
			if( HL7Version.v25 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			}
			if( HL7Version.v251 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			}
			if( HL7Version.v26 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// From v26, UAC is taken between SFT and EVN. Moving it after EVN would put it out
				// of step with its HL7Field number 3.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			}
			if( HL7Version.v27 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			}
			if( HL7Version.v28 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			}
			if( HL7Version.v281 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			}
			// Segments the version block did not take go to Z-segment parsing only when the stack
			// exists and is non-empty. A null stack skips this step and is returned as null.
			if(availableData != null && availableData.Count>0)
			{
				this.ConsumeZSegmentsFromText(availableData, options);
			}
			// The caller gets back the same Stack instance it passed in, now holding only what
			// neither the version block nor the Z-segment step consumed.
			return availableData;
		}
		/// <summary>
		/// Every instance returns the same static dictionary, so any change made through this
		/// property affects all ADT_A38 messages.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {get{return SEGMENT_VERSION_REQUIRED_MAP;} }
		/// <summary>
		/// Segment names allowed for a version, starting with MSH, which the base class
		/// handles rather than ConsumeTextSegments. An unrecognized version yields an empty array,
		/// not null, so callers can iterate it without checking.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// For example, v23 gives 10 names, v25 gives 11 (adding SFT) and v26 gives 12 (adding
			// SFT and UAC). The same three lists repeat across the grouped versions.
			if( HL7Version.v23 == version )
			{
				return new string[] {"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","DG1","DRG"};
			}
			else if( HL7Version.v231 == version )
			{
				return new string[] {"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","DG1","DRG"};
			}
			else if( HL7Version.v24 == version )
			{
				return new string[] {"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","DG1","DRG"};
			}
			else if( HL7Version.v25 == version )
			{
				// Here SFT and UAC come after DRG, while ConsumeTextSegments and GetER7 place them
				// right after MSH, so the order of this array does not follow the order of
				// segments in the message.
				return new string[] {"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","DG1","DRG","SFT"};
			}
			else if( HL7Version.v251 == version )
			{
				return new string[] {"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","DG1","DRG","SFT"};
			}
			else if( HL7Version.v26 == version )
			{
				return new string[] {"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","DG1","DRG","SFT","UAC"};
			}
			else if( HL7Version.v27 == version )
			{
				return new string[] {"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","DG1","DRG","SFT","UAC"};
			}
			else if( HL7Version.v28 == version )
			{
				return new string[] {"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","DG1","DRG","SFT","UAC"};
			}
			else if( HL7Version.v281 == version )
			{
				return new string[] {"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","DG1","DRG","SFT","UAC"};
			}
			return new string[0];
		}
		
		/// <summary>
		/// The name is a fixed string and does not depend on the MSH contents or the version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get{ return "ADT_A38";} }
		/// <summary>
		/// The runtime runs the static constructor once, before the first instance or static member
		/// access, so the map is filled before any MAP_OF_SEGMENT_TO_REQUIRED read.
		/// </summary>
		static ADT_A38()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A38));
		}
		/// <summary>
		/// Builds ER7 text in one fixed segment order that does not consult options.Version. A UAC
		/// or SFT set on a message meant for v23 is therefore still written. Options are only
		/// passed down to each segment's own GetER7.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			// Null properties are skipped, not written as empty segments, so an unset optional
			// segment leaves no line in the output.
			if(this.MSH != null)
			{
				segments.Add(this.MSH.GetER7(options));
			}
			// Only the array itself is checked. Each element is called directly, so every element
			// of SFT, DB1, OBX and DG1 must be non-null.
			if(this.SFT != null && this.SFT.Length>0)
			{
				for(int i = 0; i < this.SFT.Length; i++)
				{
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
			if(this.UAC != null)
			{
				segments.Add(this.UAC.GetER7(options));
			}
			if(this.EVN != null)
			{
				segments.Add(this.EVN.GetER7(options));
			}
			if(this.PID != null)
			{
				segments.Add(this.PID.GetER7(options));
			}
			if(this.PD1 != null)
			{
				segments.Add(this.PD1.GetER7(options));
			}
			if(this.PV1 != null)
			{
				segments.Add(this.PV1.GetER7(options));
			}
			if(this.PV2 != null)
			{
				segments.Add(this.PV2.GetER7(options));
			}
			if(this.DB1 != null && this.DB1.Length>0)
			{
				for(int i = 0; i < this.DB1.Length; i++)
				{
					segments.Add(this.DB1[i].GetER7(options));
				}
			}
			if(this.OBX != null && this.OBX.Length>0)
			{
				for(int i = 0; i < this.OBX.Length; i++)
				{
					segments.Add(this.OBX[i].GetER7(options));
				}
			}
			if(this.DG1 != null && this.DG1.Length>0)
			{
				for(int i = 0; i < this.DG1.Length; i++)
				{
					segments.Add(this.DG1[i].GetER7(options));
				}
			}
			if(this.DRG != null)
			{
				segments.Add(this.DRG.GetER7(options));
			}
			// Z segments are always appended after DRG, at the end of the message text.
			segments.AddRange(GetZSegmentsER7(options));
			// Segments are joined by a carriage return with none after the last. For example, MSH,
			// EVN, PID, PV1 and two OBX with no Z segments give six segment strings separated by
			// five carriage returns.
			return String.Join("\r", segments.ToArray());
		}
	}
}
