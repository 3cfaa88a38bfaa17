/*
 * Models one MDM^T02 HL7 message as typed segment and group members, and reads them from and
 * writes them back to ER7 text. Per-version HL7Field attributes on each member record a number,
 * whether the member repeats and whether it is required. The static constructor builds one shared
 * segment-to-required map from this type and exposes it to AbstractMessage through the overridden
 * MAP_OF_SEGMENT_TO_REQUIRED. ConsumeTextSegments pops segments off a stack in the order the
 * chosen version defines and passes whatever is left to Z-segment handling. GetER7 walks the
 * members in one fixed order and joins their text with carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Data.ORMapper;
using WelriFen;




namespace FenveLix
{
	/// <summary>
	/// Members that the chosen version does not read stay null. Both parsing and GetER7 treat null
	/// as absent, so a member set by hand for the wrong version is still written out.
	/// </summary>
	[DataContract]
	public class MDM_T02 : AbstractMessage
	{	
		/// <summary>
		/// Shared by every instance and filled once in the static constructor. Dictionary keys are
		/// unique, so each segment name appears at most once however many versions list it.
		/// </summary>
		static private Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// MSH is not created here. The base constructor runs before this body, and the message
		/// type is set to MDM/T02 only if an MSH already exists by then.
		/// </summary>
		public MDM_T02() 
		{
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG() 
					{ MessageCode = "MDM" , TriggerEvent =  "T02" } ;
			}
		}

		/// <summary>
		/// The number shifts with version: 2 for 2.3 to 2.4, 3 for 2.5 and 2.5.1 where SFT takes 2,
		/// and 4 from 2.6 on where UAC takes 3. This follows the read order in ConsumeTextSegments.
		/// </summary>
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]

		[DataMember]
		[PropertyClassification("EVN", 2)]
		public EVN EVN {get; set;}

		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]

		[DataMember]
		[PropertyClassification("PID", 3)]
		public PID PID {get; set;}

		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PV1")]

		[DataMember]
		[PropertyClassification("PV1", 4)]
		public PV1 PV1 {get; set;}

		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "TXA")]

		[DataMember]
		[PropertyClassification("TXA", 5)]
		public TXA TXA {get; set;}

		/// <summary>
		/// Message-level OBX has attributes only for 2.3 to 2.4 and 2.8 onward. For 2.5 to 2.7
		/// ConsumeTextSegments never fills this member.
		/// </summary>
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "OBX")]

		[DataMember]
		[PropertyClassification("OBX", 7)]
		public OBX[] OBX {get; set;}

		/// <summary>
		/// Optional and repeating, at number 2 for every version from 2.5 on. It is the first
		/// member ConsumeTextSegments reads in those versions.
		/// </summary>
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]

		[DataMember]
		[PropertyClassification("SFT", 2)]
		public SFT[] SFT {get; set;}

		/// <summary>
		/// A repeating, optional group for 2.5 onward. It is read with ProcessGroupArray rather
		/// than a segment pop, between PV1 and TXA.
		/// </summary>
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]

		[DataMember]
		[PropertyClassification("COMMON_ORDER", 6)]
		public COMMON_ORDER_MDM_T02[] COMMON_ORDER {get; set;}

		/// <summary>
		/// Read after TXA for 2.5 to 2.7 only. From 2.8 the read order takes OBX, CON and NTE
		/// directly after TXA instead, so this stays null there.
		/// </summary>
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "OBSERVATION_MDM_T02")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]

		[DataMember]
		[PropertyClassification("OBSERVATION", 16)]
		public OBSERVATION_MDM_T02[] OBSERVATION {get; set;}

		/// <summary>
		/// A single, optional segment from 2.6 on, read between SFT and EVN.
		/// </summary>
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]

		[DataMember]
		[PropertyClassification("UAC", 3)]
		public UAC UAC {get; set;}

		/// <summary>
		/// The member is named CON and the segment name passed when parsing is "CON", but the
		/// element type is CONTYPE. It is present from 2.7 on.
		/// </summary>
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CON")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CON")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CON")]

		[DataMember]
		[PropertyClassification("CON", 17)]
		public CONTYPE[] CON {get; set;}

		/// <summary>
		/// Message-level NTE exists only for 2.8 and 2.8.1. It is read last, just before any Z
		/// segments.
		/// </summary>
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "NTE")]

		[DataMember]
		[PropertyClassification("NTE", 20)]
		public NTE[] NTE {get; set;}



		/// <summary>
		/// Each version block pops in the order of its message structure, so segments must come off
		/// the stack top in message order. Reordering calls inside a block would make a call meet
		/// the wrong segment. The blocks are separate ifs, but only one can match a single
		/// options.Version. For any other version no member is set, and any remaining input goes to
		/// Z-segment handling.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
				if (HL7Version.v23 == options.Version)
				{
					// The same five reads repeat for 2.3, 2.3.1 and 2.4. OBX is read last as a
					// repeating array.
					this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
					this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
					this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				}
				if (HL7Version.v231 == options.Version)
				{
					this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
					this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
					this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				}
				if (HL7Version.v24 == options.Version)
				{
					this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
					this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
					this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				}
				if (HL7Version.v25 == options.Version)
				{
					// SFT is read before EVN here, as its field position (2) puts it before EVN;
					// the pop order, not the attribute position, decides what is parsed.
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
					// ProcessGroupArray is given the group name, not a segment name. Its result
					// replaces the whole array member.
					COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
					this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
					OBSERVATION = this.ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
				}
				if (HL7Version.v251 == options.Version)
				{
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
					COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
					this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
					OBSERVATION = this.ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
				}
				if (HL7Version.v26 == options.Version)
				{
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					// UAC is read right after SFT for 2.6.
					this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
					this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
					COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
					// TXA must be read after COMMON_ORDER and before OBSERVATION, so the groups on
					// each side of it are split correctly.
					this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
					OBSERVATION = this.ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
				}
				if (HL7Version.v27 == options.Version)
				{
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
					this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
					COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
					this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
					OBSERVATION = this.ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
					// In 2.7 CON is read after the OBSERVATION groups, which is the same place
					// GetER7 writes it.
					CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
				}
				if (HL7Version.v28 == options.Version)
				{
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
					this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
					COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
					this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
					// From 2.8 OBX is read directly after TXA in place of OBSERVATION groups. A
					// 2.8 message therefore fills OBX and leaves OBSERVATION null.
					this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
					CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
					this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				}
				if (HL7Version.v281 == options.Version)
				{
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
					this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
					COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
					this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
					this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
					CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
					this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				}
				// Whatever the version block did not consume, such as trailing Z segments, is
				// passed on. A null or empty stack skips this step.
				if (availableData != null && availableData.Count > 0)
				{
					ConsumeZSegmentsFromText(availableData, options);
				}
				// The same stack object is returned, holding anything ConsumeZSegmentsFromText
				// left on it.
				return availableData;
		}

		/// <summary>
		/// Returns the static map, so all MDM_T02 instances share one dictionary.
		/// </summary>
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// These lists name the segments each version may contain, including the segments inside
		/// the groups (ORC, TQ1, TQ2, OBR, NTE, OBX). For 2.8 and 2.8.1, OBX comes directly after
		/// TXA, which matches the read order in ConsumeTextSegments.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Matching is by equality on the version value. 2.3, 2.3.1 and 2.4 return identical
			// lists.
			if (HL7Version.v23 == version)
			{
				return new string[]{"MSH","EVN","PID","PV1","TXA","OBX"};
			}
			if (HL7Version.v231 == version)
			{
				return new string[]{"MSH","EVN","PID","PV1","TXA","OBX"};
			}
			if (HL7Version.v24 == version)
			{
				return new string[]{"MSH","EVN","PID","PV1","TXA","OBX"};
			}
			if (HL7Version.v25 == version)
			{
				return new string[]{"MSH","EVN","PID","PV1","TXA","SFT","ORC","TQ1","TQ2","OBR","NTE","OBX"};
			}
			if (HL7Version.v251 == version)
			{
				return new string[]{"MSH","EVN","PID","PV1","TXA","SFT","ORC","TQ1","TQ2","OBR","NTE","OBX"};
			}
			if (HL7Version.v26 == version)
			{
				return new string[]{"MSH","EVN","PID","PV1","TXA","SFT","ORC","TQ1","TQ2","OBR","NTE","OBX","UAC"};
			}
			if (HL7Version.v27 == version)
			{
				return new string[]{"MSH","EVN","PID","PV1","TXA","SFT","ORC","TQ1","TQ2","OBR","NTE","OBX","UAC","CON"};
			}
			if (HL7Version.v28 == version)
			{
				return new string[]{"MSH","EVN","PID","PV1","TXA","OBX","SFT","ORC","TQ1","TQ2","OBR","NTE","UAC","CON"};
			}
			if (HL7Version.v281 == version)
			{
				return new string[]{"MSH","EVN","PID","PV1","TXA","OBX","SFT","ORC","TQ1","TQ2","OBR","NTE","UAC","CON"};
			}
				// Any version without a branch gets an empty array, not null.
				return new string[0];
		}

		/// <summary>
		/// A fixed structure name that matches the MDM and T02 codes set in the constructor.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get {return "MDM_T02";}
		}

		/// <summary>
		/// Runs once, before the first instance is created or a static member is used. This ensures
		/// the map is filled before MAP_OF_SEGMENT_TO_REQUIRED can return it.
		/// </summary>
		static MDM_T02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.MDM_T02));

		}
		/// <summary>
		/// Segments are written in one fixed order for every version: MSH, SFT, UAC, EVN, PID, PV1,
		/// COMMON_ORDER, TXA, OBX, OBSERVATION, CON, NTE, then Z segments. This matches each
		/// version's read order, but a message that round-trips must populate only the members its
		/// version reads.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msgSegments = new List<string>();
			// A missing MSH is skipped without error, so the output can begin with any later
			// segment.
			if (this.MSH != null)
			{
				msgSegments.Add(this.MSH.GetER7(options));
				}
			// The Length > 0 guards make an empty array behave like null: nothing is written for
			// it.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i ++)
				{
				msgSegments.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null)
			{
				msgSegments.Add(this.UAC.GetER7(options));
				}
			if (this.EVN != null)
			{
				msgSegments.Add(this.EVN.GetER7(options));
				}
			if (this.PID != null)
			{
				msgSegments.Add(this.PID.GetER7(options));
				}
			if (this.PV1 != null)
			{
				msgSegments.Add(this.PV1.GetER7(options));
				}
			// Each group's text is added as one list entry, in array order.
			if (COMMON_ORDER != null && COMMON_ORDER.Length > 0)
			{
				for (int i = 0; i < COMMON_ORDER.Length; i ++)
				{
				msgSegments.Add(COMMON_ORDER[i].GetER7(options));
				}
			}
			if (this.TXA != null)
			{
				msgSegments.Add(this.TXA.GetER7(options));
				}
			// OBX is written after TXA and before OBSERVATION. For 2.8 this matches the read
			// order, and for 2.5 to 2.7 OBX is normally null here.
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int i = 0; i < this.OBX.Length; i ++)
				{
				msgSegments.Add(this.OBX[i].GetER7(options));
				}
			}
			if (OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for (int i = 0; i < OBSERVATION.Length; i ++)
				{
				msgSegments.Add(OBSERVATION[i].GetER7(options));
				}
			}
			if (CON != null && CON.Length > 0)
			{
				for (int i = 0; i < CON.Length; i ++)
				{
				msgSegments.Add(CON[i].GetER7(options));
				}
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i ++)
				{
				msgSegments.Add(this.NTE[i].GetER7(options));
				}
			}
			// Z segments always come last, after every standard segment.
			msgSegments.AddRange(this.GetZSegmentsER7(options));
			// Segments are separated by carriage returns, with none after the last. For example,
			// MSH, EVN, PID, PV1 and TXA give five entries and four "\r" separators. With no
			// members set and no Z segments, the result is an empty string.
			return string.Join("\r", msgSegments.ToArray());
		}
	}
}
