/*
 * Models an MFN message with the Znn trigger for HL7 v2.5 through v2.8.1, parsing a stack of
 * segment strings into typed members and writing them back as ER7. ConsumeTextSegments picks one
 * branch by version: v2.5 and v2.5.1 read SFT, MFI and the repeating MF_SITE_DEFINED groups, and
 * v2.6 and later also read UAC between SFT and MFI. Lines still left go to the Z-segment handler,
 * and GetER7 writes the members in the v2.6 order. A static map built once in the static
 * constructor backs MAP_OF_SEGMENT_TO_REQUIRED for all instances.
 */
using System.Collections.Generic;
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class MFN_Znn : AbstractMessage
	{
		/// <summary>
		/// Shared by every MFN_Znn instance and assigned only in the static constructor, which runs
		/// before the type is first used.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// When the base class supplies an MSH, its message type is set to MFN with the literal
		/// trigger text Znn. With a null MSH the constructor does nothing.
		/// </summary>
		public MFN_Znn()
		{
			if (MSH != null)
			{
				MSH.MessageType = new MSG
				{
					MessageCode = "MFN",
					TriggerEvent = "Znn"
				};
			}
		}
		
		/// <summary>
		/// The integer argument stays 2 in all six versions, so SFT is the first member after MSH
		/// throughout.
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
		/// The integer argument is 3 in v2.5 and v2.5.1 and 4 from v2.6, where UAC holds 3. The
		/// PropertyClassification value stays 3 for every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("MFI", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		public MFI MFI { get; set; }
		
		/// <summary>
		/// Likewise 4 before v2.6 and 5 from v2.6, one step after MFI in each version. Each element
		/// is a MF_SITE_DEFINED_MFN_Znn group that writes its own ER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("MF_SITE_DEFINED", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_SITE_DEFINED_MFN_Znn")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_SITE_DEFINED_MFN_Znn")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "MF_SITE_DEFINED_MFN_Znn")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "MF_SITE_DEFINED_MFN_Znn")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "MF_SITE_DEFINED_MFN_Znn")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "MF_SITE_DEFINED_MFN_Znn")]
		public MF_SITE_DEFINED_MFN_Znn[] MF_SITE_DEFINED { get; set; }
		
		/// <summary>
		/// Declared at position 3 for v2.6 and later, and it is read and written right after SFT.
		/// Parsing and output follow the call order in the methods below, not this number.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// The v2.5/v2.5.1 branches never touch UAC. The later branches pop UAC right after SFT,
		/// before MFI.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Because UAC is not assigned in this branch or the v2.5.1 one, a UAC value already on
			// the object survives a parse in these versions and is still written by GetER7.
			if (HL7Version.v25 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// MFI: 1..1 → Scalar
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// MF_SITE_DEFINED: 0..* → Array
				MF_SITE_DEFINED = this.ProcessGroupArray<MF_SITE_DEFINED_MFN_Znn>(availableData, options, "MF_SITE_DEFINED");
			}

			if (HL7Version.v251 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// MFI: 1..1 → Scalar
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// MF_SITE_DEFINED: 0..* → Array
				MF_SITE_DEFINED = this.ProcessGroupArray<MF_SITE_DEFINED_MFN_Znn>(availableData, options, "MF_SITE_DEFINED");
			}

			// The v2.6, v2.7, v2.8 and v2.8.1 branches are identical. A version outside v2.5 to
			// v2.8.1 matches none of the six branches and pops nothing, which leaves the stack as
			// it was for the Z-segment check.
			if (HL7Version.v26 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC: 0..1 → Scalar
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				// MFI: 1..1 → Scalar
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// MF_SITE_DEFINED: 0..* → Array
				MF_SITE_DEFINED = this.ProcessGroupArray<MF_SITE_DEFINED_MFN_Znn>(availableData, options, "MF_SITE_DEFINED");
			}

			if (HL7Version.v27 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC: 0..1 → Scalar
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				// MFI: 1..1 → Scalar
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// MF_SITE_DEFINED: 0..* → Array
				MF_SITE_DEFINED = this.ProcessGroupArray<MF_SITE_DEFINED_MFN_Znn>(availableData, options, "MF_SITE_DEFINED");
			}

			if (HL7Version.v28 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC: 0..1 → Scalar
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				// MFI: 1..1 → Scalar
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// MF_SITE_DEFINED: 0..* → Array
				MF_SITE_DEFINED = this.ProcessGroupArray<MF_SITE_DEFINED_MFN_Znn>(availableData, options, "MF_SITE_DEFINED");
			}

			if (HL7Version.v281 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC: 0..1 → Scalar
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				// MFI: 1..1 → Scalar
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// MF_SITE_DEFINED: 0..* → Array
				MF_SITE_DEFINED = this.ProcessGroupArray<MF_SITE_DEFINED_MFN_Znn>(availableData, options, "MF_SITE_DEFINED");
			}

			// Z segments are read only when lines remain. A null or empty stack skips this step.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the same stack instance it was given, now holding whatever the steps above
			// did not take.
			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Each call returns a new array. UAC is listed last here although parsing and output place
		/// it right after SFT, so this list's order differs from the message order. Hxx appears as
		/// written, and no property here has that name or MFE.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v25 == version)
				return new string[]
				{
					"MSH",
					"SFT",
					"MFI",
					"MFE",
					"Hxx"
				};
			if (HL7Version.v251 == version)
				return new string[]
				{
					"MSH",
					"SFT",
					"MFI",
					"MFE",
					"Hxx"
				};
			if (HL7Version.v26 == version)
				return new string[]
				{
					"MSH",
					"SFT",
					"MFI",
					"MFE",
					"Hxx",
					"UAC"
				};
			if (HL7Version.v27 == version)
				return new string[]
				{
					"MSH",
					"SFT",
					"MFI",
					"MFE",
					"Hxx",
					"UAC"
				};
			if (HL7Version.v28 == version)
				return new string[]
				{
					"MSH",
					"SFT",
					"MFI",
					"MFE",
					"Hxx",
					"UAC"
				};
			if (HL7Version.v281 == version)
				return new string[]
				{
					"MSH",
					"SFT",
					"MFI",
					"MFE",
					"Hxx",
					"UAC"
				};

			// Versions before v2.5 or after v2.8.1 get an empty array rather than null.
			return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "MFN_Znn";
			}
		}

		/// <summary>
		/// Runs once before first use and passes this type to the helper that fills the shared map.
		/// </summary>
		static MFN_Znn()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_Znn));
		}

		/// <summary>
		/// The write order mirrors the v2.6+ parse order, with UAC after SFT. Null or empty members
		/// produce no line.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// For example, after parsing v2.5 data UAC stays null unless set earlier. MSH, one
			// SFT, an MFI and three groups then give six entries before any Z segments.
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
			// MF_SITE_DEFINED: 0..* → Array
			if (this.MF_SITE_DEFINED != null && this.MF_SITE_DEFINED.Length > 0)
			{
				for (int i = 0; i < this.MF_SITE_DEFINED.Length; i++)
				{
					lines.Add(MF_SITE_DEFINED[i].GetER7(options));
				}
			}
			lines.AddRange(GetZSegmentsER7(options));
			// Entries are joined with \r between them and no trailing separator, so six entries
			// get five separators. An empty list gives an empty string.
			return string.Join("\r", lines.ToArray());
		}
	}
}
