/*
 * Models the ADT_A22 message as a data-contract class with one property per segment, each tagged
 * per HL7 version with its position, whether it repeats and whether it is required. Parsing enters
 * through ConsumeTextSegments, which reads from one shared stack of segment text in a fixed order
 * for each version, assigns the properties, and hands any remainder to the Z-segment handler.
 * GetER7 goes the other way and joins the set segments with carriage returns. A static map built
 * once per type is exposed through MAP_OF_SEGMENT_TO_REQUIRED, and GetSegmentListForVersion names
 * the segments each version allows. The constructor stamps the message type onto MSH when the base
 * class has supplied one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System.Linq;

namespace FenveLix
{
    /// <summary>
    /// DataContract plus DataMember on each segment property lets a DataContract serializer read
    /// and write these properties; the static map carries no DataMember and is not part of that
    /// contract.
    /// </summary>
    [DataContract]
    public class ADT_A22 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance, created and filled once in the static constructor, and handed
        /// out unchanged by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static  Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// base() runs first, so any header the base class creates already exists when MSH is
        /// checked.
        /// </summary>
        public ADT_A22() : base()
        {
			// When MSH is null the type stamp is skipped, and nothing else in this class sets it.
			if (this.MSH != null)
			{ 
				// A new MSG replaces any MessageType already on the header, so every fresh
				// instance carries code ADT with trigger A22.
				this.MSH.MessageType = new FenveLix.MSG() { MessageCode = "ADT", TriggerEvent = "A22" };
			}
        }
        
        /// <summary>
        /// Required in every listed version. Its position is 2 up to v2.4, 3 in v2.5 and v2.5.1,
        /// and 4 from v2.6 on, in step with SFT taking position 2 from v2.5 and UAC taking 3 from
        /// v2.6.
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
        /// Single and required in every listed version; its position follows the same shift as EVN,
        /// going from 3 to 4 to 5.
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
        /// Optional single segment; its position stays 5 through v2.5.1 and becomes 6 from v2.6.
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
        /// Required single segment. Its v2.4 position of 12 stands apart from the 7 used by v2.3,
        /// v2.3.1, v2.5 and v2.5.1.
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


        
        /// <summary>
        /// Optional single segment, mirroring PV1's layout: 14 in v2.4, 8 in v2.5 and v2.5.1, and
        /// 10 from v2.6.
        /// </summary>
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
        /// Repeat is True for every version, so the segment is held as an array; in GetER7 a null
        /// array and an empty array both produce no DB1 lines.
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
        /// Optional repeating segment stored as an array, with position 18, 28 in v2.4, 11, then 14
        /// from v2.6.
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
        /// Has no attribute for v2.3 or v2.3.1. From v2.4 each version carries two HL7Field entries
        /// with different positions, for example 9 and 18 in v2.4, and both map onto this one
        /// array.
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
        /// Optional single segment from v2.4 on, with no attribute for the two v2.3 versions.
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
        /// Repeating and optional from v2.5 on, always at position 2, directly after the header.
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
        /// Optional single segment that exists only from v2.6, at position 3.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
					[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
					[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
					[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
					[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }


        
        /// <summary>
        /// From v2.6 on, each version lists two positions, 7 and 11, and both are served by this
        /// one array.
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

        
        /// <summary>
        /// Fills the properties for options.Version and returns the stack it was given. Each branch
        /// compares options.Version with a different value, so at most one branch runs; for an
        /// unlisted version no property is assigned and control goes straight to the Z-segment
        /// step. Properties a branch never assigns keep their previous values, as with ROL, PDA,
        /// SFT, UAC and ARV under v2.3.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			if (HL7Version.v23 == options.Version)
			{
				// The call order here is the order segments are expected in the text. Moving a
				// line changes which stack entry each segment type is matched against, so keep it
				// in step with the attribute positions.
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				// Every call in a branch receives the same availableData stack, so each read sees
				// only what the earlier reads left behind.
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				// Repeating segments go through the Array variant, which returns DB1[] rather than
				// a single DB1.
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
			// v2.3.1 reads exactly the same seven segments in the same order as v2.3.
			if (HL7Version.v231 == options.Version)
			{
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
			// v2.4 keeps the v2.3 sequence and adds ROL and then PDA after OBX.
			if (HL7Version.v24 == options.Version)
			{
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				// ROL is read once here even though its attributes give it two positions in this
				// version.
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			if (HL7Version.v25 == options.Version)
			{
				// SFT is read first in this branch, as its attribute position for this version
				// is 2.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// v2.5.1 repeats the v2.5 sequence unchanged, SFT first.
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// From v2.6 UAC is read straight after SFT and before EVN, and ARV is added at the
			// end. v2.7, v2.8 and v2.8.1 below use this same twelve-read sequence.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				// ARV is taken last, after PDA, even though its attribute positions are 7 and 11.
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
            // Only a non-null stack that still has entries reaches ConsumeZSegmentsFromText; an
            // empty stack is returned without that call.
            if (availableData != null &&  availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            // The reference passed in is returned, not a copy, so the caller holds the same stack
            // object afterwards.
            return availableData;
        }

        /// <summary>
        /// Every instance returns the same shared dictionary built by the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Lists the segment names a version allows, always starting with MSH. An unlisted
        /// version gets an empty array rather than null, so callers can loop without a null check.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // The list order does not follow the reading order, because SFT and UAC come after the
            // older names here although ConsumeTextSegments reads them before EVN. Each call
            // builds a new array, so a caller may change the result without affecting later calls.
            // For v2.5 the result has 11 names: MSH plus the ten segments that branch reads.
            if (HL7Version.v23 == version)
				return new [] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX"};
			if (HL7Version.v231 == version)
				return new [] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX"};
			if (HL7Version.v24 == version)
				return new [] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA"};
			if (HL7Version.v25 == version)
				return new [] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT"};
			if (HL7Version.v251 == version)
				return new [] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT"};
			// For v2.6 through v2.8.1 the list grows to 13 names, with UAC and ARV added after
			// SFT.
			if (HL7Version.v26 == version)
				return new [] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
			if (HL7Version.v27 == version)
				return new [] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
			if (HL7Version.v28 == version)
				return new [] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
			if (HL7Version.v281 == version)
				return new [] {"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV"};
            return new string[0];
        }

        /// <summary>
        /// A fixed name that matches the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "ADT_A22";

        /// <summary>
        /// The runtime runs this once, before the type is first used, so the map is filled before
        /// any instance or override can read it.
        /// </summary>
        static ADT_A22()
        {
			// The dictionary must exist before the helper call, since the helper receives it as
			// the target to fill.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// typeof(ADT_A22) is passed explicitly so the helper works on this class and not on
			// AbstractMessage.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A22));
        }
        /// <summary>
        /// Writes the set segments in one fixed order, whatever options.Version is: MSH, SFT, UAC,
        /// EVN, PID, PD1, PV1, PV2, DB1, OBX, ROL, PDA, ARV, then Z segments. After the header this
        /// matches the v2.6-and-later read order. Null segments are skipped and no required check
        /// is made here. Example: with MSH, PID and two OBX set, four strings are joined as
        /// MSH\rPID\rOBX\rOBX.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            // MSH is written here even though ConsumeTextSegments never assigns it.
            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }

            // Elements are not null-checked, so every entry of a set array must be non-null, or
            // calling GetER7 on it throws a NullReferenceException. The same holds for the DB1,
            // OBX, ROL and ARV loops below.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for(int i =0; i < this.SFT.Length; i++)
                {
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
            // UAC is a single segment, so at most one line is added for it.
            if (this.UAC != null)
            {
                segments.Add(this.UAC.GetER7(options));
            }

            if (this.EVN != null)
            {
                segments.Add(this.EVN.GetER7(options));
            }
            if (this.PID != null)
            {
                segments.Add(this.PID.GetER7(options));
            }
            if (this.PD1 != null)
            {
                segments.Add(this.PD1.GetER7(options));
            }
            if (this.PV1 != null)
            {
                segments.Add(this.PV1.GetER7(options));
            }
            if (this.PV2 != null)
            {
                segments.Add(this.PV2.GetER7(options));
            }

            // Repeating segments are written in array index order, which is the order they were
            // stored.
            if (this.DB1 != null && this.DB1.Length > 0)
            {
                for(int i =0; i < this.DB1.Length; i++)
                {
					segments.Add(this.DB1[i].GetER7(options));
				}
			}

            if (this.OBX != null && this.OBX.Length > 0)
            {
                for(int i =0; i < this.OBX.Length; i++)
                {
					segments.Add(this.OBX[i].GetER7(options));
				}
			}

            if (this.ROL != null && this.ROL.Length > 0)
            {
                for(int i =0; i < this.ROL.Length; i++)
                {
					segments.Add(this.ROL[i].GetER7(options));
				}
			}
            // PDA goes after every ROL entry and before any ARV entry.
            if (this.PDA != null)
            {
                segments.Add(this.PDA.GetER7(options));
            }

            if (this.ARV != null && this.ARV.Length > 0)
            {
                for(int i =0; i < this.ARV.Length; i++)
                {
					segments.Add(this.ARV[i].GetER7(options));
				}
			}

            // Z segments are appended after all standard segments.
            segments.AddRange(this.GetZSegmentsER7(options));
            // string.Join puts \r only between items, with none trailing. If no segment is set and
            // there are no Z segments, the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
