/*
 * Models an MFN message with trigger M17 for HL7 v2.6 through v2.8.1, turning a stack of segment
 * strings into typed members and writing them back as ER7 text. ConsumeTextSegments pops SFT, UAC,
 * MFI and then the repeating MF_DRG groups in that fixed order, and hands any lines still left to
 * the Z-segment handler. GetER7 writes MSH and the same members in the same order, joined by
 * carriage returns. A static map, filled once in the static constructor, is shared by every
 * instance through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Collections.Generic;
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class MFN_M17 : AbstractMessage
	{
		/// <summary>
		/// Shared by every MFN_M17 instance. It is assigned only in the static constructor, which
		/// C# runs before the type is first used, so the MAP_OF_SEGMENT_TO_REQUIRED getter does not
		/// see it unassigned.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// MSH comes from the base class. When it exists, its message type is overwritten with code
		/// MFN and event M17; when it is null, nothing is set.
		/// </summary>
		public MFN_M17()
		{
			if (MSH != null)
			{
				MSH.MessageType = new MSG
				{
					MessageCode = "MFN",
					TriggerEvent = "M17"
				};
			}
		}
		
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		
		[DataMember]
		[PropertyClassification("MFI", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		public MFI MFI { get; set; }
		
		/// <summary>
		/// HL7Repeat.True pairs with an array type here, and GetER7 asks each MF_DRG_MFN_M17
		/// element for its own ER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("MF_DRG", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "MF_DRG_MFN_M17")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "MF_DRG_MFN_M17")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "MF_DRG_MFN_M17")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "MF_DRG_MFN_M17")]
		public MF_DRG_MFN_M17[] MF_DRG { get; set; }

		/// <summary>
		/// At most one branch can match options.Version, and the four branches are identical. For
		/// any other version nothing is popped here, and the stack goes straight to the Z-segment
		/// check with its contents untouched. The call order assumes that the segment to be read
		/// first lies on top of the stack.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v26 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC: 0..1 → Scalar
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				// MFI: 1..1 → Scalar
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// MF_DRG: 0..* → Array
				MF_DRG = this.ProcessGroupArray<MF_DRG_MFN_M17>(availableData, options, "MF_DRG");
			}

			if (HL7Version.v27 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC: 0..1 → Scalar
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				// MFI: 1..1 → Scalar
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// MF_DRG: 0..* → Array
				MF_DRG = this.ProcessGroupArray<MF_DRG_MFN_M17>(availableData, options, "MF_DRG");
			}

			if (HL7Version.v28 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC: 0..1 → Scalar
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				// MFI: 1..1 → Scalar
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// MF_DRG: 0..* → Array
				MF_DRG = this.ProcessGroupArray<MF_DRG_MFN_M17>(availableData, options, "MF_DRG");
			}

			if (HL7Version.v281 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC: 0..1 → Scalar
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				// MFI: 1..1 → Scalar
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// MF_DRG: 0..* → Array
				MF_DRG = this.ProcessGroupArray<MF_DRG_MFN_M17>(availableData, options, "MF_DRG");
			}

			// The Z-segment step runs only when lines remain. A null or empty stack skips it and
			// is returned as it came in.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the same stack object it received, so the caller sees whatever the steps
			// above left in it.
			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Each call builds a new array. MFE and DMI are listed although no property of this class
		/// has those names. A version other than the four listed gets an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v26 == version)
				return new string[]
				{
					"MSH",
					"SFT",
					"UAC",
					"MFI",
					"MFE",
					"DMI"
				};
			if (HL7Version.v27 == version)
				return new string[]
				{
					"MSH",
					"SFT",
					"UAC",
					"MFI",
					"MFE",
					"DMI"
				};
			if (HL7Version.v28 == version)
				return new string[]
				{
					"MSH",
					"SFT",
					"UAC",
					"MFI",
					"MFE",
					"DMI"
				};
			if (HL7Version.v281 == version)
				return new string[]
				{
					"MSH",
					"SFT",
					"UAC",
					"MFI",
					"MFE",
					"DMI"
				};

			return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "MFN_M17";
			}
		}

		/// <summary>
		/// Runs once per type before first use, passing this type so the helper can fill the shared
		/// map.
		/// </summary>
		static MFN_M17()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M17));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			// For example, MSH, two SFT, no UAC, an MFI and one MF_DRG give five entries before
			// any Z segments.
			var lines = new List<string>();
			// Write MSH, no problem with recursion since overriden
			if (MSH != null) lines.Add(MSH.GetER7(options));
			// SFT: 0..* → Array
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					lines.Add(SFT[i].GetER7(options));
				}
			}
			// UAC: 0..1 → Scalar
			if (this.UAC != null) lines.Add(UAC.GetER7(options));
			// MFI: 1..1 → Scalar
			if (this.MFI != null) lines.Add(MFI.GetER7(options));
			// MF_DRG: 0..* → Array
			if (this.MF_DRG != null && this.MF_DRG.Length > 0)
			{
				for (int i = 0; i < this.MF_DRG.Length; i++)
				{
					lines.Add(MF_DRG[i].GetER7(options));
				}
			}
			lines.AddRange(GetZSegmentsER7(options));
			// string.Join puts \r only between entries, so five entries get four separators and no
			// trailing one. An empty list gives an empty string.
			return string.Join("\r", lines.ToArray());
		}
	}
}
