/*
 * Represents one HL7 ADT message with trigger event A60 as a class whose properties hold its
 * segments and, from v27 on, its repeating adverse reaction groups. ConsumeTextSegments fills
 * those properties by popping segment text from a shared stack, in an order chosen by the parser
 * options' version, and passes any leftover text to the Z-segment handler. GetER7 turns the
 * properties back into text in one fixed order for all versions, joined with carriage returns. A
 * static constructor fills a per-class segment-to-required map once, and every instance reads it
 * through MAP_OF_SEGMENT_TO_REQUIRED. GetSegmentListForVersion reports which segment names each
 * version expects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using FenveLix;
using WelriFen.DataTypes;


/**
 * This is a generated C# file for HL7 that creates the following messages:
 * 
 * (ADT_["Update Adverse Reaction Information"](#A60)) Update Adverse Reaction Information
 * 
 * The methods are focused on an easy way to populate and get the attributes + segments + fields of the message.
 * 
 **/
namespace FenveLix
{
	/**
	 *  A60 - Update Adverse Reaction Information
	 * 
	 * EVN 
	 * 			Message Type: EVN 
	 *			Description: Represents EVN. 
	 *			Required:True 
	 * 
	 * PID 
	 * 			Message Type: PID 
	 *			Description: Represents PID. 
	 *			Required:True 
	 * 
	 * PV1 
	 * 			Message Type: PV1 
	 *			Description: Represents PV1. 
	 *			Required:False 
	 * 
	 * PV2 
	 * 			Message Type: PV2 
	 *			Description: Represents PV2. 
	 *			Required:False 
	 * 
	 * IAM[0..*] 
	 * 			Message Type: IAM 
	 *			Description: Repeatable, Represents IAM. 
	 *			Required:False 
	 * 
	 * SFT[0..*] 
	 * 			Message Type: SFT 
	 *			Description: Repeatable, Represents SFT. 
	 *			Required:False 
	 **/
	[DataContract]
	public class ADT_A60 : AbstractMessage
	{
		/// <summary>
		/// Static, so one map is shared by every ADT_A60 instance. It starts empty and is filled by
		/// the static constructor below, which runs before any instance or static member is used.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// The base constructor runs first, so MSH already exists here if the base creates it. Its
		/// message type is then set to code ADT with trigger A60, so a new object describes itself
		/// correctly without the caller setting MSH-9.
		/// </summary>
		public ADT_A60() : base()
		{
			// If the base leaves MSH null, no message type is stamped, and MSH must be built and
			// typed elsewhere before GetER7 can write it.
			if (MSH != null)
			{
				MSH.MessageType = new MSG(){ MessageCode = "ADT", TriggerEvent = "A60" };
			}
		}

		/// <summary>
		/// Get/Set [EVN]  Property.
		/// This segment is Required. 
		/// 
		/// </summary>
		[DataMember]
		[PropertyClassification("EVN", 2)]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		public EVN EVN
		{ get; set; }



		/// <summary>
		/// Get/Set [PID]  Property.
		/// This segment is Required. 
		/// 
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 3)]
		[HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID" )]
		public PID PID
		{ get; set; }



		/// <summary>
		/// Get/Set [PV1]  Property.
		/// This segment is Not required. 
		/// 
		/// </summary>
		[DataMember]
		[PropertyClassification("PV1", 5)]
		[HL7Field( HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PV1" )]
		[HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PV1" )]
		[HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PV1" )]
		[HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PV1" )]
		[HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PV1" )]
		[HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PV1" )]
		[HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PV1" )]
		public PV1 PV1
		{ get; set; }



		/// <summary>
		/// Get/Set [PV2]  Property.
		/// This segment is Not required. 
		/// 
		/// </summary>
		[DataMember]
		[PropertyClassification("PV2", 8)]
		[HL7Field( HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PV2" )]
		public PV2 PV2
		{ get; set; }



		/// <summary>
		/// Get/Set [IAM]  Property.
		/// This segment is Repeating/Array. 
		/// 
		/// </summary>
		[DataMember]
		[PropertyClassification("IAM", 12)]
		[HL7Field( HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "IAM" )]
		[HL7Field( HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "IAM" )]
		[HL7Field( HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "IAM" )]
		[HL7Field( HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "IAM" )]
		public IAM[] IAM
		{ get; set; }



		/// <summary>
		/// Get/Set [SFT]  Property.
		/// This segment is Repeating/Array. 
		/// 
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		public SFT[] SFT
		{ get; set; }



		/// <summary>
		/// Get/Set [UAC]  Property.
		/// This segment is Not required. 
		/// 
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		public UAC UAC
		{ get; set; }



		/// <summary>
		/// Get/Set [ARV]  Property.
		/// This segment is Repeating/Array. 
		/// 
		/// </summary>
		[DataMember]
		[PropertyClassification("ARV", 6)]
		[HL7Field( HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "ARV" )]
		[HL7Field( HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "ARV" )]
		[HL7Field( HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "ARV" )]
		[HL7Field( HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "ARV" )]
		[HL7Field( HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "ARV" )]
		[HL7Field( HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ARV" )]
		[HL7Field( HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "ARV" )]
		[HL7Field( HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ARV" )]
		public ARV[] ARV
		{ get; set; }



		/// <summary>
		/// Get/Set [ADVERSE_REACTION_GROUP]  Property.
		/// This segment is Repeating/Array. 
		/// 
		/// </summary>
		[DataMember]
		[PropertyClassification("ADVERSE_REACTION_GROUP", 10)]
		[HL7Field( HL7Version.v27 , 10, HL7Repeat.True, HL7Required.False, "ADVERSE_REACTION_GROUP_ADT_A60" )]
		[HL7Field( HL7Version.v28 , 10, HL7Repeat.True, HL7Required.False, "ADVERSE_REACTION_GROUP_ADT_A60" )]
		[HL7Field( HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "ADVERSE_REACTION_GROUP_ADT_A60" )]
		public ADVERSE_REACTION_GROUP_ADT_A60[] ADVERSE_REACTION_GROUP
		{ get; set; }




		/// <summary>
		/// Each version branch pops segments from the top of the stack in its own order, so the
		/// call order must match the order the segments appear in the text. For a version that
		/// matches no branch, no property is assigned and all remaining text goes to Z-segment
		/// handling. The same stack is returned with whatever was not consumed.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v24 has no SFT or UAC, so EVN is the first segment read after MSH, and IAM is read
			// directly into the message-level array.
			if (HL7Version.v24 == options.Version)
			{
				// The segment name passed as the last argument is the one looked for on the stack,
				// and the parsed segment, or the helper's result when it is absent, replaces
				// whatever the property held.
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				// An array helper is used for IAM because it repeats; it gathers consecutive IAM
				// segments into one array.
				this.IAM = this.PopSegmentParseAndCheckRequiredArray<IAM>(availableData, options, "IAM");
			}

			// v25 adds SFT, which is read before EVN; the rest matches v24.
			if (HL7Version.v25 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.IAM = this.PopSegmentParseAndCheckRequiredArray<IAM>(availableData, options, "IAM");
			}

			// v251 reads exactly the same sequence as v25.
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.IAM = this.PopSegmentParseAndCheckRequiredArray<IAM>(availableData, options, "IAM");
			}

			// v26 reads SFT, then UAC, then the v25 sequence, and finally ARV as a repeating
			// message-level segment after IAM.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC exists only from v26 on and is read right after SFT.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.IAM = this.PopSegmentParseAndCheckRequiredArray<IAM>(availableData, options, "IAM");
				// ARV is read only after IAM in v26, so an ARV placed before the IAM segments is
				// not picked up here and would be left for the Z-segment step.
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}

			// From v27 on, IAM is not read at message level; ARV follows PV2, and the adverse
			// reaction data is parsed as a repeating group instead.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				// The group helper is given the name "ADVERSE_REACTION_GROUP", while the element
				// type is ADVERSE_REACTION_GROUP_ADT_A60. Each array element takes its own run of
				// segments from the stack.
				ADVERSE_REACTION_GROUP = this.ProcessGroupArray<ADVERSE_REACTION_GROUP_ADT_A60>(availableData, options, "ADVERSE_REACTION_GROUP");
			}

			// v28 reads exactly the same sequence as v27.
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				ADVERSE_REACTION_GROUP = this.ProcessGroupArray<ADVERSE_REACTION_GROUP_ADT_A60>(availableData, options, "ADVERSE_REACTION_GROUP");
			}

			// v281 reads exactly the same sequence as v27 and v28.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				ADVERSE_REACTION_GROUP = this.ProcessGroupArray<ADVERSE_REACTION_GROUP_ADT_A60>(availableData, options, "ADVERSE_REACTION_GROUP");
			}


			// Any text still on the stack after the version branch is handed to the Z-segment
			// reader. A null or empty stack skips that step.
			if (availableData != null && availableData.Count > 0)
			{
				this.ConsumeZSegmentsFromText(availableData, options);
			}

			// The stack is returned so the caller can see what, if anything, was left unconsumed.
			return availableData;
		}

		/// <summary>
		/// Returns the shared static map, so every instance reports the same required flags, filled
		/// once by the static constructor.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{ get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		/// <summary>
		/// Lists the segment names expected for a version, starting with MSH. For v27 and later,
		/// IAM, NTE and IAR appear after ARV because they belong to the adverse reaction group.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Each list begins with MSH, which the version branches in ConsumeTextSegments never
			// read themselves.
			if (HL7Version.v24 == version)
			{
				return new string[]{ "MSH", "EVN", "PID", "PV1", "PV2", "IAM"};
			}

			// v25 adds SFT to the v24 names.
			if (HL7Version.v25 == version)
			{
				return new string[]{ "MSH", "EVN", "PID", "PV1", "PV2", "IAM", "SFT"};
			}

			if (HL7Version.v251 == version)
			{
				return new string[]{ "MSH", "EVN", "PID", "PV1", "PV2", "IAM", "SFT"};
			}

			// v26 extends the v25 list with UAC and ARV.
			if (HL7Version.v26 == version)
			{
				return new string[]{ "MSH", "EVN", "PID", "PV1", "PV2", "IAM", "SFT", "UAC", "ARV"};
			}

			// v27 has no message-level IAM property read, yet IAM appears here along with NTE and
			// IAR because they are members of the adverse reaction group.
			if (HL7Version.v27 == version)
			{
				return new string[]{ "MSH", "EVN", "PID", "PV1", "PV2", "SFT", "UAC", "ARV", "IAM", "NTE", "IAR"};
			}

			if (HL7Version.v28 == version)
			{
				return new string[]{ "MSH", "EVN", "PID", "PV1", "PV2", "SFT", "UAC", "ARV", "IAM", "NTE", "IAR"};
			}

			if (HL7Version.v281 == version)
			{
				return new string[]{ "MSH", "EVN", "PID", "PV1", "PV2", "SFT", "UAC", "ARV", "IAM", "NTE", "IAR"};
			}

			// A version with no branch gets an empty array rather than null, so callers receive no
			// names instead of a null reference.
			return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			// A fixed type name matching the class, independent of the version or content of the
			// message.
			get { return "ADT_A60"; }
		}


        /// <summary>
        /// Runs once per application domain, before the first instance or static member use, so the
        /// map is ready before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ADT_A60() 
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A60));
        }


		/// <summary>
		/// Writes segments in a fixed order, whatever the version: MSH, SFT, UAC, EVN, PID, PV1,
		/// PV2, IAM, ARV, groups, then Z segments. Null single segments and null or empty arrays
		/// are skipped. Any element inside a non-empty array must be non-null, or its GetER7 call
		/// throws.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Collects one text entry per segment or group in output order. The entries are joined
			// only at the end.
			List <string> m = new List<string>();
			if (this.MSH != null)
			{
				// MSH is written first when present. If it is null, the message text starts with
				// the next non-null segment.
				m.Add(this.MSH.GetER7(options));
			}

			// Writes every SFT in array order. For v24 text, SFT is never assigned by parsing, so
			// on a freshly parsed object nothing is written here.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					m.Add(this.SFT[i].GetER7(options));
				}
			}

			// UAC follows SFT, the same position the v26 and later branches read it from.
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

			if (this.PV1 != null)
			{
				m.Add(this.PV1.GetER7(options));
			}

			if (this.PV2 != null)
			{
				m.Add(this.PV2.GetER7(options));
			}

			// Writes the message-level IAM array, which only the v24 to v26 branches assign.
			// Group-level IAM data for v27 and later is written through the groups below instead.
			if (this.IAM != null && this.IAM.Length > 0)
			{
				for (int i = 0; i < this.IAM.Length; i++)
				{
					m.Add(this.IAM[i].GetER7(options));
				}
			}

			// ARV follows IAM, matching the v26 read order. In v27 and later no message-level IAM
			// is parsed, so ARV directly follows PV2 there.
			if (this.ARV != null && this.ARV.Length > 0)
			{
				for (int i = 0; i < this.ARV.Length; i++)
				{
					m.Add(this.ARV[i].GetER7(options));
				}
			}

			if (ADVERSE_REACTION_GROUP != null && ADVERSE_REACTION_GROUP.Length > 0)
			{
				for (int i = 0; i < ADVERSE_REACTION_GROUP.Length; i++)
				{
					// Each group produces one entry through its own GetER7. Any internal structure
					// of that entry is left to the group type.
					m.Add(ADVERSE_REACTION_GROUP[i].GetER7(options));
				}
			}

			// Z segments are always appended after every standard segment and group, whatever
			// their position in the parsed text.
			m.AddRange(GetZSegmentsER7(options));
			// Segments are separated by a carriage return with none after the last one. For
			// example, MSH, EVN and PID yield "MSH…\rEVN…\rPID…", and an object with nothing set
			// yields an empty string unless Z segments exist.
			return string.Join("\r", m.ToArray());
		}
	}
}
