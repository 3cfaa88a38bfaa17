/*
 * Holds one ADT^A18 message as typed segment properties, fills them from segment text, and writes
 * them back as ER7 text. Parsing enters through ConsumeTextSegments, which picks a block by
 * options.Version and assigns each property from one shared stack in that version's order, then
 * passes any leftover segments to the Z-segment reader. The HL7Field attributes record each
 * segment's position, repetition and required flag per version. A static constructor builds a
 * single required-segment map from this type, and every instance reports it through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 works the other way, joining the non-null segments in one
 * fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class ADT_A18 : AbstractMessage
	{

		/// <summary>
		/// Shared by all ADT_A18 instances; it is filled once by the static constructor and read
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		public ADT_A18() : base() 
		{
			// MSH comes from the base constructor; when it is null the message type is left unset,
			// so the ADT/A18 code is stamped only onto a header that already exists.
			if(this.MSH != null) {
				this.MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A18"};
			}
		}

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("EVN", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		public EVN EVN { get; set; }

		/// <summary>
		/// PID sits at position 3 up to 2.4 and at 4 from 2.5 on, because SFT takes position 2 in
		/// those versions and pushes EVN to 3.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("PID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("PD1", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		/// <summary>
		/// MRG moves from position 8 in 2.3, to 7 in 2.3.1 and 2.4, and to 6 from 2.5 on. It is
		/// optional in 2.3 and 2.3.1 and required from 2.4; the classification number matches the
		/// 2.3 position.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("MRG", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "MRG")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "MRG")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MRG")]
		public MRG MRG { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("PV1", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }

		/// <summary>
		/// SFT exists only from 2.5 and may repeat, which is why it is an array; it stays null
		/// after parsing a 2.3, 2.3.1 or 2.4 message because those blocks never assign it.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// Each block runs its calls in a fixed order against the same stack, so the order must
		/// follow the positions in the HL7Field attributes; swapping two lines changes which
		/// segment text each property receives. A version with no block assigns nothing, and all
		/// remaining data then goes to the Z-segment reader. The stack passed in is returned, so
		/// the caller sees what was left.
		/// </summary>
		internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
		{
			if ((HL7Version.v23.Equals(options.Version)))
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			}
			if ((HL7Version.v231.Equals(options.Version)))
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			}
			if ((HL7Version.v24.Equals(options.Version)))
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			}
			if ((HL7Version.v25.Equals(options.Version)))
			{
				// SFT is popped first here, as its attribute position (2) comes before EVN.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			}
			if ((HL7Version.v251.Equals(options.Version)))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			}
			if ((HL7Version.v26.Equals(options.Version)))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			}
			// Z parsing runs only when something is left after the known segments; a null or empty
			// stack skips it and is returned unchanged.
			if (null != availableData && (availableData.Count > 0))
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		/// <summary>
		/// Returns the one static map, so every instance shares the same required-segment lookup
		/// instead of building its own.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Lists the segments each version allows, with MSH first. An unlisted version yields an
		/// empty array rather than null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Each call builds a new array, so a caller may change the result without affecting
			// later calls. The list is not the parse order: SFT is named last here but is read
			// first from 2.5 on.
			if ((HL7Version.v23.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"PID",
					"PD1",
					"MRG",
					"PV1"
				};
			}
			else if ((HL7Version.v231.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"PID",
					"PD1",
					"MRG",
					"PV1"
				};
			}
			else if ((HL7Version.v24.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"PID",
					"PD1",
					"MRG",
					"PV1"
				};
			}
			else if ((HL7Version.v25.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"PID",
					"PD1",
					"MRG",
					"PV1",
					"SFT"
				};
			}
			else if ((HL7Version.v251.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"PID",
					"PD1",
					"MRG",
					"PV1",
					"SFT"
				};
			}
			else if ((HL7Version.v26.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"PID",
					"PD1",
					"MRG",
					"PV1",
					"SFT"
				};
			}
			return new string[0];
		}

		/// <summary>
		/// A fixed string that does not depend on the version or on the MSH contents.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "ADT_A18"; }
		}

		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, so the map
		/// is ready before any parse or required-segment lookup.
		/// </summary>
		static ADT_A18()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A18));
		}

		/// <summary>
		/// Writes segments in a fixed order regardless of version: MSH, every SFT entry, EVN, PID,
		/// PD1, MRG, PV1, then Z segments. Null segments are skipped, so an empty message
		/// produces only the Z-segment text.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<String> segments = new List<String>();
			if(null != this.MSH)
			{
				segments.Add(this.MSH.GetER7(options));
			}
			if(null != this.SFT)
			{
				// Each SFT entry becomes its own segment in array order, so a two-entry array
				// gives two SFT lines directly after MSH.
				for(int i=0; i<this.SFT.Length; i++)
				{
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
			if(null != this.EVN)
			{
				segments.Add(this.EVN.GetER7(options));
			}
			if(null != this.PID)
			{
				segments.Add(this.PID.GetER7(options));
			}
			if(null != this.PD1)
			{
				segments.Add(this.PD1.GetER7(options));
			}
			if(null != this.MRG)
			{
				segments.Add(this.MRG.GetER7(options));
			}
			if(null != this.PV1)
			{
				segments.Add(this.PV1.GetER7(options));
			}
			segments.AddRange(GetZSegmentsER7(options));
			// Joins with a carriage return between segments and none after the last; for example,
			// MSH, EVN and PID alone give three segments separated by two returns.
			return String.Join("\r", segments.ToArray());
		}
	}
}
