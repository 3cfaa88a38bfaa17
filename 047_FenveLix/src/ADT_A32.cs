/*
 * Models an ADT message with trigger A32 as a set of segment properties that can be filled from
 * text and written back out. Each segment property carries one HL7Field attribute per version,
 * giving its position, whether it repeats and whether it is required. A static constructor hands
 * this type to a shared setup routine, which fills a map of segments to their required flag.
 * Parsing goes through ConsumeTextSegments, which takes segments from one shared stack in a fixed
 * order chosen by the parser options' version, then passes any lines left over to the Z-segment
 * reader. GetER7 works the other way: it joins each non-null segment's ER7 text with carriage
 * returns, in one fixed order that does not depend on the version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix
{
	/// <summary>
	/// Each segment property is marked DataMember, so DataContract serialization covers the
	/// segments; MSH and the Z-segment handling are not declared in this class and come from
	/// AbstractMessage.
	/// </summary>
	[DataContract]
	public class ADT_A32: AbstractMessage
	{
		/// <summary>
		/// Filled once by the static constructor and shared by every instance through
		/// MAP_OF_SEGMENT_TO_REQUIRED; its contents come from SetupStaticPropertyMap run for this
		/// type.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Sets MSH's message code to ADT and its trigger event to A32, so a new message names its
		/// own type; if MSH is null when this runs, nothing is set here.
		/// </summary>
		public ADT_A32()
		{
			if (MSH != null)
			{
				MSH.MessageType = new MSG()
				{
					MessageCode = "ADT",
					TriggerEvent = "A32"
				};
				 
			}
		}
		/// <summary>
		/// Required in every listed version. Its position moves from 2 to 3 in v2.5 and v2.5.1 and
		/// to 4 from v2.6 on, as SFT and then UAC take positions before it.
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
		/// Required; in each version its position is one more than EVN's (3, then 4, then 5).
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 3)]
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
		/// Optional single segment; its position is 5 up to v2.5.1 and 6 from v2.6 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("PD1", 5)]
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
		/// Required. These positions are what the attributes carry, 7, then 12 in v2.4, then 9 from
		/// v2.6; they are not the read order used in ConsumeTextSegments.
		/// </summary>
		[DataMember]
		[PropertyClassification("PV1", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }
		[DataMember]
		[PropertyClassification("PV2", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }
		/// <summary>
		/// HL7Repeat.True goes with an array property; GetER7 writes each element in order, and a
		/// null or empty array writes nothing.
		/// </summary>
		[DataMember]
		[PropertyClassification("DB1", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		public DB1[] DB1 { get; set; }
		/// <summary>
		/// Optional repeating segment, handled like DB1 and read and written right after it.
		/// </summary>
		[DataMember]
		[PropertyClassification("OBX", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; }
		/// <summary>
		/// Present only from v2.4. Each version lists two positions for it, while
		/// ConsumeTextSegments reads ROL once, right after OBX, into this one array.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROL", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }
		/// <summary>
		/// Optional single segment from v2.4 on; it is read and written after ROL.
		/// </summary>
		[DataMember]
		[PropertyClassification("PDA", 32)]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		public PDA PDA { get; set; }
		/// <summary>
		/// Only from v2.5 on. Position 2 puts it right after MSH, and both ConsumeTextSegments and
		/// GetER7 handle it before EVN.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		/// <summary>
		/// Only from v2.6 on; a single segment at position 3, so it sits between SFT and EVN in
		/// both reading and writing.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		/// <summary>
		/// Only from v2.6 on, with two positions per version; it goes into one array, read and
		/// written last among the standard segments.
		/// </summary>
		[DataMember]
		[PropertyClassification("ARV", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Each branch lists only the segments its version defines. Reordering or dropping a
			// call changes which stack line gets matched to which property, so keep each branch in
			// step with the HL7Field positions.
			if (options.Version == HL7Version.v23)
			{
				// v2.3 and v2.3.1 read the same seven segments in the same order. MSH is not taken
				// here, so the stack should already be past it when this method is called.
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				// Single segments go through PopSegmentParseAndCheckRequired and repeating ones
				// through the Array variant, in line with each property's HL7Repeat flag.
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
			// These are separate ifs, not else-ifs, but each compares options.Version for
			// equality, so at most one branch runs.
			if (options.Version == HL7Version.v231)
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
			// v2.4 reads the v2.3 list, then ROL and PDA after OBX.
			if (options.Version == HL7Version.v24)
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// SFT is read first here, as its attributes give it position 2, just after MSH.
			if (options.Version == HL7Version.v25)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			if (options.Version == HL7Version.v251)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// From v2.6 on, UAC is added right after SFT, at its position 3, and ARV at the end
			// of the read order, while its attributes place it at positions 7/11.
			if (options.Version == HL7Version.v26)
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
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			// v2.7, v2.8 and v2.8.1 repeat the v2.6 read order exactly. A version with no branch
			// here has none of its standard segments read.
			if (options.Version == HL7Version.v27)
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
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			if (options.Version == HL7Version.v28)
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
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			if (options.Version == HL7Version.v281)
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
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			// Whatever the version branch left on the stack goes to the Z-segment reader; when no
			// branch matched, every remaining line goes there. A null or empty stack skips the
			// call.
			if( availableData != null && availableData.Count > 0 )
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The caller gets back the same stack object, holding whatever lines the steps above
			// did not take.
			return availableData;
		}
		/// <summary>
		/// Hands the static map to the base class, so all ADT_A32 instances share one dictionary.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		/// <summary>
		/// The names are the segments each version allows, with MSH first. A version not listed
		/// gets an empty array, not null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (version == HL7Version.v23)
			{
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX"};
			}
			else if (version == HL7Version.v231)
			{
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX"};
			}
			else if (version == HL7Version.v24)
			{
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA"};
			}
			else if (version == HL7Version.v25)
			{
				// From v2.5 SFT is listed after PDA, and from v2.6 UAC and ARV follow it. This
				// list's order is therefore not the read order of ConsumeTextSegments or the write
				// order of GetER7.
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT"};
			}
			else if (version == HL7Version.v251)
			{
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT"};
			}
			else if (version == HL7Version.v26)
			{
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
			}
			else if (version == HL7Version.v27)
			{
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
			}
			else if (version == HL7Version.v28)
			{
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
			}
			else if (version == HL7Version.v281)
			{
				return new string[] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
			}
			// Every branch builds a new array, so a caller can change the result without affecting
			// later calls.
			return new string[0];
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				// A fixed name: the message code and trigger event joined by an underscore, the
				// same pair the constructor writes into MSH.
				return "ADT_A32";
			}
		}
		/// <summary>
		/// By the rules for static constructors, this runs once, before the type is first used, so
		/// the map is filled before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static ADT_A32()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// This has to come after the dictionary is created on the line above, because it
			// receives that instance together with this type.
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A32));
		}
		public override string GetER7(HL7ParserOptions options)
		{
			// m holds one string per segment in output order; the order of the checks below, not
			// the version in options, decides where each segment lands.
			List<string> m = new List<string>();
			if (this.MSH != null)
			{
				// MSH comes first when it is present; without it the other segments are still
				// written.
				m.Add(this.MSH.GetER7(options));
			}
			// Repeating segments add one string per element, in array order; null and empty arrays
			// are both skipped.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					m.Add(this.SFT[i].GetER7(options));
				}
			}
			// There is no version check in this method: any non-null property is written, whatever
			// options.Version is.
			if (this.UAC != null)
			{
				m.Add(this.UAC.GetER7(options));
			}
			if (this.EVN != null)
			{
				m.Add(this.EVN.GetER7(options));
			}
			if (this.PID != null)
			{
				m.Add(this.PID.GetER7(options));
			}
			if (this.PD1 != null)
			{
				m.Add(this.PD1.GetER7(options));
			}
			if (this.PV1 != null)
			{
				m.Add(this.PV1.GetER7(options));
			}
			if (this.PV2 != null)
			{
				m.Add(this.PV2.GetER7(options));
			}
			if (this.DB1 != null && this.DB1.Length > 0)
			{
				for (int i = 0; i < this.DB1.Length; i++)
				{
					m.Add(this.DB1[i].GetER7(options));
				}
			}
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int i = 0; i < this.OBX.Length; i++)
				{
					m.Add(this.OBX[i].GetER7(options));
				}
			}
			if (this.ROL != null && this.ROL.Length > 0)
			{
				for (int i = 0; i < this.ROL.Length; i++)
				{
					m.Add(this.ROL[i].GetER7(options));
				}
			}
			if (this.PDA != null)
			{
				m.Add(this.PDA.GetER7(options));
			}
			// ARV follows PDA, the same place it has in the read order of ConsumeTextSegments.
			if (this.ARV != null && this.ARV.Length > 0)
			{
				for (int i = 0; i < this.ARV.Length; i++)
				{
					m.Add(this.ARV[i].GetER7(options));
				}
			}
			// The base class's Z segments follow all the standard segments.
			m.AddRange(this.GetZSegmentsER7(options));
			// Segments are joined with carriage returns and none is added at the end: MSH, EVN and
			// PID set give three strings with two separators, and an empty list gives an empty
			// string.
			return string.Join("\r", m);
		}
	}
}
