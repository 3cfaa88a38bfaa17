/*
 * Represents a PEX^P08 HL7 message as segment and group properties, reads those properties from a
 * stack of segment text, and writes them back out as ER7 text. The static constructor registers
 * one per-version map that all instances share. The instance constructor stamps the message type
 * on MSH when the base class supplies one. ConsumeTextSegments picks a single branch from
 * options.Version and pops segments off the caller's stack in that version's order, then hands any
 * leftovers to the Z-segment reader. GetER7 walks the same properties in one fixed order whatever
 * the version, and GetSegmentListForVersion and MAP_OF_SEGMENT_TO_REQUIRED expose the per-version
 * metadata through base-class overrides.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Each HL7Field attribute below gives the property's position in one version. For example, EVN
	/// sits at 2 in v23 to v24, at 3 in v25 and v251 because SFT takes 2, and at 4 from v26 on
	/// because UAC takes 3. The PropertyClassification number always equals the position given for
	/// the earliest version listed. Only [DataMember] properties take part in data-contract
	/// serialization.
	/// </summary>
	[DataContract]
	public class PEX_P08 : AbstractMessage
	{
		/// <summary>
		/// C# runs the static field initializers before this body, so SEGMENT_VERSION_REQUIRED_MAP
		/// is already an empty dictionary when it is passed in. The registration happens once per
		/// type, before the first instance is created or a static member is used.
		/// </summary>
		static PEX_P08() 
		{
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PEX_P08));
		}
		/// <summary>
		/// The base constructor runs first, so MSH is whatever the base left. When MSH is null, no
		/// message type is set, and the caller must supply MSH and its type before writing the
		/// message out.
		/// </summary>
		public PEX_P08()
		{
			// set certain attributes
			if (this.MSH != null)
			{
				// This replaces any message type already on MSH with a new MSG object set to code
				// PEX and event P08.
				this.MSH.MessageType = new FenveLix.MSG
				{
					MessageCode = "PEX",
					TriggerEvent = "P08"
				};
			}
		}
		#region Properties
		/// <summary>
		/// Segment EVN 
		/// </summary>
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
		[DataMember]
		public EVN EVN { get; set; }

		/// <summary>
		/// Segment PID 
		/// </summary>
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
		[DataMember]
		public PID PID { get; set; }

		/// <summary>
		/// Segment PD1 
		/// </summary>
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
		[DataMember]
		public PD1 PD1 { get; set; }

		/// <summary>
		/// Segment NTE 
		/// </summary>
		[PropertyClassification("NTE", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[DataMember]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// Group VISIT
		/// </summary>
		[PropertyClassification("VISIT", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "VISIT_PEX_P08")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "VISIT_PEX_P07")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "VISIT_PEX_P07")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "VISIT_PEX_P07")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "VISIT_PEX_P07")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "VISIT_PEX_P07")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "VISIT_PEX_P07")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "VISIT_PEX_P07")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "VISIT_PEX_P07")]
		[DataMember]
		public VISIT_PEX_P08[] VISIT { get; set; }

		/// <summary>
		/// Group EXPERIENCE
		/// </summary>
		[PropertyClassification("EXPERIENCE", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "EXPERIENCE_PEX_P08")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "EXPERIENCE_PEX_P07")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.True, "EXPERIENCE_PEX_P07")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "EXPERIENCE_PEX_P07")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.True, "EXPERIENCE_PEX_P07")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "EXPERIENCE_PEX_P07")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "EXPERIENCE_PEX_P07")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "EXPERIENCE_PEX_P07")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "EXPERIENCE_PEX_P07")]
		[DataMember]
		public EXPERIENCE_PEX_P08[] EXPERIENCE { get; set; }

		/// <summary>
		/// Segment SFT 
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
		/// Segment UAC 
		/// </summary>
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[DataMember]
		public UAC UAC { get; set; }

		/// <summary>
		/// Segment PRT 
		/// </summary>
		[PropertyClassification("PRT", 7)]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PRT")]
		[DataMember]
		public PRT[] PRT { get; set; }

		/// <summary>
		/// Segment ARV 
		/// </summary>
		[PropertyClassification("ARV", 8)]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ARV")]
		[DataMember]
		public ARV[] ARV { get; set; }

		#endregion

		/// <summary>
		/// Every branch tests options.Version against a different value, so at most one branch
		/// runs. If the version matches none of them, no property is assigned and the whole stack
		/// goes to the Z-segment step. All calls share one stack, so their order decides which text
		/// lands in which property; swapping two calls changes the result even when each call is
		/// correct on its own.
		/// </summary>
		internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{

			// This branch reads the same six items as the v231 and v24 branches, with no SFT, UAC,
			// PRT or ARV.
			if (HL7Version.v23 == options.Version)
			{
				// In every branch EVN and PID come before PD1 and NTE, because the stack is
				// read from the top in message order.
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, @"EVN"); 
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID"); 
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, @"PD1"); 
				// The array variant is used for NTE, whose attributes mark it as repeating, so
				// several consecutive NTE lines can end up in one array.
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE"); 
				// The groups are read after NTE and in this order, VISIT before EXPERIENCE. Each
				// group is processed against the same stack, so a group reads only what the
				// segment calls above left unconsumed.
				VISIT = this.ProcessGroupArray<VISIT_PEX_P08>(availableData, options, "VISIT"); 
				EXPERIENCE = this.ProcessGroupArray<EXPERIENCE_PEX_P08>(availableData, options, "EXPERIENCE"); 
			}
			// This branch makes the same calls in the same order as the v23 branch.
			if (HL7Version.v231 == options.Version)
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, @"EVN"); 
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID"); 
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, @"PD1"); 
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE"); 
				VISIT = this.ProcessGroupArray<VISIT_PEX_P08>(availableData, options, "VISIT"); 
				EXPERIENCE = this.ProcessGroupArray<EXPERIENCE_PEX_P08>(availableData, options, "EXPERIENCE"); 
			}
			// This branch makes the same calls in the same order as the v23 and v231 branches.
			if (HL7Version.v24 == options.Version)
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, @"EVN"); 
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID"); 
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, @"PD1"); 
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE"); 
				VISIT = this.ProcessGroupArray<VISIT_PEX_P08>(availableData, options, "VISIT"); 
				EXPERIENCE = this.ProcessGroupArray<EXPERIENCE_PEX_P08>(availableData, options, "EXPERIENCE"); 
			}
			if (HL7Version.v25 == options.Version)
			{
				// From v25 on, SFT is read first, following the order of the calls in
				// this branch.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT"); 
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, @"EVN"); 
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID"); 
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, @"PD1"); 
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE"); 
				VISIT = this.ProcessGroupArray<VISIT_PEX_P08>(availableData, options, "VISIT"); 
				EXPERIENCE = this.ProcessGroupArray<EXPERIENCE_PEX_P08>(availableData, options, "EXPERIENCE"); 
			}
			// This branch makes the same calls as the v25 branch.
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT"); 
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, @"EVN"); 
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID"); 
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, @"PD1"); 
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE"); 
				VISIT = this.ProcessGroupArray<VISIT_PEX_P08>(availableData, options, "VISIT"); 
				EXPERIENCE = this.ProcessGroupArray<EXPERIENCE_PEX_P08>(availableData, options, "EXPERIENCE"); 
			}
			// v26 reads UAC between SFT and EVN, which matches the attribute positions 2, 3 and 4
			// for that version.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT"); 
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC"); 
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, @"EVN"); 
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID"); 
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, @"PD1"); 
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE"); 
				VISIT = this.ProcessGroupArray<VISIT_PEX_P08>(availableData, options, "VISIT"); 
				EXPERIENCE = this.ProcessGroupArray<EXPERIENCE_PEX_P08>(availableData, options, "EXPERIENCE"); 
			}
			// v27 keeps the v26 order and reads PRT only after both groups. A PRT line that
			// appears before the groups is therefore not matched here.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT"); 
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC"); 
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, @"EVN"); 
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID"); 
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, @"PD1"); 
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE"); 
				VISIT = this.ProcessGroupArray<VISIT_PEX_P08>(availableData, options, "VISIT"); 
				EXPERIENCE = this.ProcessGroupArray<EXPERIENCE_PEX_P08>(availableData, options, "EXPERIENCE"); 
				this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, @"PRT"); 
			}
			// v28 adds ARV, which is read last, after PRT.
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT"); 
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC"); 
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, @"EVN"); 
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID"); 
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, @"PD1"); 
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE"); 
				VISIT = this.ProcessGroupArray<VISIT_PEX_P08>(availableData, options, "VISIT"); 
				EXPERIENCE = this.ProcessGroupArray<EXPERIENCE_PEX_P08>(availableData, options, "EXPERIENCE"); 
				this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, @"PRT"); 
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, @"ARV"); 
			}
			// This branch is identical to the v28 branch.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT"); 
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC"); 
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, @"EVN"); 
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, @"PID"); 
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, @"PD1"); 
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE"); 
				VISIT = this.ProcessGroupArray<VISIT_PEX_P08>(availableData, options, "VISIT"); 
				EXPERIENCE = this.ProcessGroupArray<EXPERIENCE_PEX_P08>(availableData, options, "EXPERIENCE"); 
				this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, @"PRT"); 
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, @"ARV"); 
			}
			// Whatever no named segment or group took is passed on as possible Z segments. The
			// call is skipped when the stack is null or already empty.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack instance comes back, so the caller can see which lines were left
			// after this message took its share.
			return availableData;
		}
		#region Class Metadata
		// Map of all version specific segments and if they are "Required" true/false
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// All instances return the one static dictionary, so any change to it is visible to every
		/// PEX_P08 instance.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
		  get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Each call builds a new array, so callers may change the result without affecting later
		/// calls. A version that matches none of the branches gets an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
			{
				// Only the v23 list names segments that belong inside the groups, such as PV1, OBX
				// and CSR. From v231 on, the lists hold only the message's own top-level segments.
				return new string[] {@"MSH", @"EVN", @"PID", @"PD1", @"NTE", @"PV1", @"PV2", @"PES", @"PEO", @"PCR", @"RXE", @"RXR", @"RXA", @"PRB", @"OBX", @"NK1", @"CSR", @"CSP"};
			}
			if (HL7Version.v231 == version)
			{
				return new string[] {@"MSH", @"EVN", @"PID", @"PD1", @"NTE"};
			}
			if (HL7Version.v24 == version)
			{
				return new string[] {@"MSH", @"EVN", @"PID", @"PD1", @"NTE"};
			}
			if (HL7Version.v25 == version)
			{
				// These lists add newer segments at the end rather than in message order. SFT is
				// listed after NTE here, although the parser reads SFT first.
				return new string[] {@"MSH", @"EVN", @"PID", @"PD1", @"NTE", @"SFT"};
			}
			if (HL7Version.v251 == version)
			{
				return new string[] {@"MSH", @"EVN", @"PID", @"PD1", @"NTE", @"SFT"};
			}
			if (HL7Version.v26 == version)
			{
				return new string[] {@"MSH", @"EVN", @"PID", @"PD1", @"NTE", @"SFT", @"UAC"};
			}
			if (HL7Version.v27 == version)
			{
				return new string[] {@"MSH", @"EVN", @"PID", @"PD1", @"NTE", @"SFT", @"UAC", @"PRT"};
			}
			if (HL7Version.v28 == version)
			{
				// This list has nine names, the most of any version. The v281 list is identical.
				return new string[] {@"MSH", @"EVN", @"PID", @"PD1", @"NTE", @"SFT", @"UAC", @"PRT", @"ARV"};
			}
			if (HL7Version.v281 == version)
			{
				return new string[] {@"MSH", @"EVN", @"PID", @"PD1", @"NTE", @"SFT", @"UAC", @"PRT", @"ARV"};
			}
			// This empty array is what the lookup returns for any version not handled above.
			return new string[] {};
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				// The returned name matches the class name and the MessageCode and TriggerEvent
				// values set in the constructor.
				return @"PEX_P08";
			}
		}

		#endregion


		/// <summary>
		/// Segments are written in one fixed order: MSH, SFT, UAC, EVN, PID, PD1, NTE, VISIT,
		/// EXPERIENCE, PRT, ARV, then Z segments. options is passed down to each part but does not
		/// change this order. A null property or an empty array adds nothing, so it leaves no blank
		/// line. For example, MSH, EVN, PID and two NTE give five entries joined by four CRs, with
		/// no CR at the end.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segmentERList = new List<string>();
			if (this.MSH != null)
			{
				// MSH comes from the base class and is written first whenever it is present.
				segmentERList.Add(this.MSH.GetER7(options));
			}
			// SFT is written right after MSH, which matches the v25-and-later parse order.
			if (this.SFT != null && this.SFT.Length>0)
			{
				for (int i=0; i<this.SFT.Length; i++)
				{
					segmentERList.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null)
			{
				segmentERList.Add(this.UAC.GetER7(options));
			}
			if (this.EVN != null)
			{
				segmentERList.Add(this.EVN.GetER7(options));
			}
			if (this.PID != null)
			{
				segmentERList.Add(this.PID.GetER7(options));
			}
			if (this.PD1 != null)
			{
				segmentERList.Add(this.PD1.GetER7(options));
			}
			if (this.NTE != null && this.NTE.Length>0)
			{
				for (int i=0; i<this.NTE.Length; i++)
				{
					segmentERList.Add(this.NTE[i].GetER7(options));
				}
			}
			// Each VISIT group produces one string from its own GetER7, and that string is added
			// as a single entry. The group object decides what that entry contains.
			if (VISIT != null && VISIT.Length>0)
			{
				for (int i=0; i<VISIT.Length; i++)
				{
					segmentERList.Add(VISIT[i].GetER7(options));
				}
			}
			// EXPERIENCE groups follow all VISIT groups, keeping the order in which the parser
			// reads them.
			if (EXPERIENCE != null && EXPERIENCE.Length>0)
			{
				for (int i=0; i<EXPERIENCE.Length; i++)
				{
					segmentERList.Add(EXPERIENCE[i].GetER7(options));
				}
			}
			// PRT comes after both groups, matching its place in the v27 and later branches of
			// ConsumeTextSegments.
			if (this.PRT != null && this.PRT.Length>0)
			{
				for (int i=0; i<this.PRT.Length; i++)
				{
					segmentERList.Add(this.PRT[i].GetER7(options));
				}
			}
			if (this.ARV != null && this.ARV.Length>0)
			{
				for (int i=0; i<this.ARV.Length; i++)
				{
					segmentERList.Add(this.ARV[i].GetER7(options));
				}
			}
			// Z segments are added last, after ARV, so they always close the message text.
			segmentERList.AddRange(GetZSegmentsER7(options));
			// Join all segments by CR character (0xD)
			return string.Join(Convert.ToString((char)0xD), segmentERList.ToArray());
		}
	}
}
