/*
 * Holds one ADT^A20 message, whose body is EVN and NPU, with SFT from 2.5 and UAC from 2.6. It
 * converts the message between segment text and typed properties. ConsumeTextSegments picks the
 * block for options.Version, fills the properties from one shared stack in that version's order,
 * and passes what remains to the Z-segment reader. The static constructor builds a single
 * required-segment map from this type, and every instance returns it through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 rebuilds the text from the non-null properties in one fixed
 * order, whatever the version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class ADT_A20 : AbstractMessage
	{

		/// <summary>
		/// Shared by all ADT_A20 instances; it is set once in the static constructor and read
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		public ADT_A20() : base() 
		{
			// The base constructor supplies MSH; if it is null, the ADT/A20 message type is not
			// applied.
			if(this.MSH != null) {
				this.MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A20"};
			}
		}

		/// <summary>
		/// EVN's position grows as segments are added before it: 2 in 2.3 to 2.4, 3 in 2.5 and
		/// 2.5.1 after SFT, and 4 from 2.6 on after SFT and UAC.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("EVN", 2)]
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
		/// NPU follows EVN one position later in every version: 3, then 4, then 5 from 2.6 on.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("NPU", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NPU")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NPU")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NPU")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "NPU")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "NPU")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "NPU")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "NPU")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "NPU")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "NPU")]
		public NPU NPU { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// UAC is optional and appears only from 2.6, at position 3 between SFT and EVN; the blocks
		/// for earlier versions never assign it.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// The blocks differ only in which leading segments they read: none before EVN up to 2.4,
		/// SFT in 2.5 and 2.5.1, and SFT then UAC from 2.6. The call order must follow the
		/// attribute positions, or segments land in the wrong properties. A version with no block
		/// leaves every property unassigned and sends everything to the Z-segment reader.
		/// </summary>
		internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
		{
			if ((HL7Version.v23.Equals(options.Version)))
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				NPU = PopSegmentParseAndCheckRequired<NPU>(availableData, options, "NPU");
			}
			if ((HL7Version.v231.Equals(options.Version)))
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				NPU = PopSegmentParseAndCheckRequired<NPU>(availableData, options, "NPU");
			}
			if ((HL7Version.v24.Equals(options.Version)))
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				NPU = PopSegmentParseAndCheckRequired<NPU>(availableData, options, "NPU");
			}
			if ((HL7Version.v25.Equals(options.Version)))
			{
				// SFT is popped first, as its attribute position (2) is before EVN.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				NPU = PopSegmentParseAndCheckRequired<NPU>(availableData, options, "NPU");
			}
			if ((HL7Version.v251.Equals(options.Version)))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				NPU = PopSegmentParseAndCheckRequired<NPU>(availableData, options, "NPU");
			}
			if ((HL7Version.v26.Equals(options.Version)))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read after SFT and before EVN, matching its position 3 from 2.6 on;
				// moving this call changes which segment EVN and NPU receive.
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				NPU = PopSegmentParseAndCheckRequired<NPU>(availableData, options, "NPU");
			}
			if ((HL7Version.v27.Equals(options.Version)))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				NPU = PopSegmentParseAndCheckRequired<NPU>(availableData, options, "NPU");
			}
			if ((HL7Version.v28.Equals(options.Version)))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				NPU = PopSegmentParseAndCheckRequired<NPU>(availableData, options, "NPU");
			}
			if ((HL7Version.v281.Equals(options.Version)))
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				NPU = PopSegmentParseAndCheckRequired<NPU>(availableData, options, "NPU");
			}
			// A null or empty stack skips the Z step and is returned as it is.
			if (null != availableData && (availableData.Count > 0))
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		/// <summary>
		/// Points at the static map, so lookups are per type rather than per instance.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Lists the segments each version allows, MSH first. For example, 2.6 gives
		/// MSH, EVN, NPU, SFT, UAC; a version without a branch gives an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// A new array is built per call. 2.3 to 2.4 give three names, 2.5 and 2.5.1 give four,
			// and 2.6 to 2.8.1 give five; this listing order differs from the parse order, where
			// SFT and UAC come before EVN.
			if ((HL7Version.v23.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"NPU"
				};
			}
			else if ((HL7Version.v231.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"NPU"
				};
			}
			else if ((HL7Version.v24.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"NPU"
				};
			}
			else if ((HL7Version.v25.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"NPU",
					"SFT"
				};
			}
			else if ((HL7Version.v251.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"NPU",
					"SFT"
				};
			}
			else if ((HL7Version.v26.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"NPU",
					"SFT",
					"UAC"
				};
			}
			else if ((HL7Version.v27.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"NPU",
					"SFT",
					"UAC"
				};
			}
			else if ((HL7Version.v28.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"NPU",
					"SFT",
					"UAC"
				};
			}
			else if ((HL7Version.v281.Equals(version)))
			{
				return new string[] {
					"MSH",
					"EVN",
					"NPU",
					"SFT",
					"UAC"
				};
			}
			return new string[0];
		}

		/// <summary>
		/// A fixed string, the same for every version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "ADT_A20"; }
		}

		/// <summary>
		/// Runs once before first use of the type, so the map is populated before any instance
		/// parses or checks required segments.
		/// </summary>
		static ADT_A20()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A20));
		}

		/// <summary>
		/// Output order is fixed across versions: MSH, all SFT entries, UAC, EVN, NPU, then Z
		/// segments. Null segments are left out, so UAC is absent for versions before 2.6 unless it
		/// was set by hand.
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
				// Writes one segment per SFT entry, keeping their array order.
				for(int i=0; i<this.SFT.Length; i++)
				{
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
			// UAC is written after SFT and before EVN, the same relative order the 2.6 and later
			// blocks use when parsing.
			if(null != this.UAC)
			{
				segments.Add(this.UAC.GetER7(options));
			}
			if(null != this.EVN)
			{
				segments.Add(this.EVN.GetER7(options));
			}
			if(null != this.NPU)
			{
				segments.Add(this.NPU.GetER7(options));
			}
			segments.AddRange(GetZSegmentsER7(options));
			// Separates segments with a carriage return and adds none after the last; with only
			// MSH, EVN and NPU set, the result has three segments and two separators.
			return String.Join("\r", segments.ToArray());
		}
	}
}
