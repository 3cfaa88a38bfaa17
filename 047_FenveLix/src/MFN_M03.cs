/*
 * Models one HL7 MFN message with trigger M03 and converts it between ER7 text and typed
 * properties. Parsing runs through ConsumeTextSegments, which picks a block by the parser's
 * version and reads SFT (2.5 onward), MFI and the MF_TEST groups from one shared stack, then hands
 * whatever remains to the Z segment step. GetER7 goes the other way, writing whichever properties
 * are set in one fixed order whatever the version. A static map, filled once by the static
 * constructor from typeof(MFN_M03), is shared by every instance and exposed to the base through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix {
	[DataContract]
	public class MFN_M03 : AbstractMessage {
		/// <summary>
		/// Static, so one map serves every instance. C# runs this initializer before the static
		/// constructor body, so the map exists, still empty, when the static constructor fills it.
		/// </summary>
		private static readonly Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, Boolean>();

		/// <summary>
		/// Sets the message type (code MFN, trigger M03) only when MSH already exists at this
		/// point; if MSH is null, nothing is created and no type is set.
		/// </summary>
		public MFN_M03() {
			if (MSH != null) {
				MSH.MessageType = new MSG {
					MessageCode = "MFN",
					TriggerEvent = "M03",
				};
			}
		}

		/// <summary>
		/// Marked required in every listed version; its number is 2 up to 2.4 and 3 from 2.5 on,
		/// where SFT takes 2.
		/// </summary>
		[DataMember, PropertyClassification("MFI", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "MFI")]
		public MFI MFI { get; set; }

		/// <summary>
		/// Marked required only for 2.3.1 and optional in the other versions; like MFI, its number
		/// moves from 3 to 4 at 2.5.
		/// </summary>
		[DataMember, PropertyClassification("MF_TEST", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_TEST_MFN_M03")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "MF_TEST_MFN_M03")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "MF_TEST_MFN_M03")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_TEST_MFN_M03")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_TEST_MFN_M03")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "MF_TEST_MFN_M03")]
		public MF_TEST_MFN_M03[] MF_TEST { get; set; }

		/// <summary>
		/// Declared only from 2.5 on, matching the parse blocks that read SFT before MFI.
		/// </summary>
		[DataMember, PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		[DataMember, PropertyClassification("MF", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "MF_MFN_M01")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
		public MF_MFN_M01[] MF { get; set; }

		/// <summary>
		/// The version blocks are separate if statements, but options.Version can equal only one
		/// constant, so at most one block runs. Every helper takes the same stack in turn, so the
		/// call order is the segment order expected in the text. A version with no block here, such
		/// as 2.7, reads no property and goes straight to the Z segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			if (HL7Version.v23 == options.Version) {
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_TEST = ProcessGroupArray<MF_TEST_MFN_M03>(availableData, options, "MF_TEST");
			}
			if (HL7Version.v231 == options.Version) {
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_TEST = ProcessGroupArray<MF_TEST_MFN_M03>(availableData, options, "MF_TEST");
			}
			if (HL7Version.v24 == options.Version) {
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_TEST = ProcessGroupArray<MF_TEST_MFN_M03>(availableData, options, "MF_TEST");
			}
			if (HL7Version.v25 == options.Version) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_TEST = ProcessGroupArray<MF_TEST_MFN_M03>(availableData, options, "MF_TEST");
			}
			if (HL7Version.v251 == options.Version) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_TEST = ProcessGroupArray<MF_TEST_MFN_M03>(availableData, options, "MF_TEST");
			}
			if (HL7Version.v26 == options.Version) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_TEST = ProcessGroupArray<MF_TEST_MFN_M03>(availableData, options, "MF_TEST");
			}
			// Anything still on the stack after the version block goes to the Z segment step; a
			// null or empty stack skips that step and is returned unchanged.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		protected override Dictionary<string, Boolean> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return MFN_M03.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Each call builds a new array. 2.3 has no Zxx, 2.3.1 and 2.4 add it, and 2.5 through 2.6
		/// list SFT in its place. Any other version, 2.7 for example, gets an empty array.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version) {
			if (HL7Version.v23 == version) {
				return new String[] { "MSH", "MFI", "MFE", "OM1", "Hxx" };
			} else if (HL7Version.v231 == version) {
				return new String[] { "MSH", "MFI", "MFE", "OM1", "Hxx", "Zxx" };
			} else if (HL7Version.v24 == version) {
				return new String[] { "MSH", "MFI", "MFE", "OM1", "Hxx", "Zxx" };
			} else if (HL7Version.v25 == version) {
				return new String[] { "MSH", "MFI", "MFE", "OM1", "Hxx", "SFT" };
			} else if (HL7Version.v251 == version) {
				return new String[] { "MSH", "MFI", "MFE", "OM1", "Hxx", "SFT" };
			} else if (HL7Version.v26 == version) {
				return new String[] { "MSH", "MFI", "MFE", "OM1", "Hxx", "SFT" };
			} else return new String[0];
		}

		public override String HL7ENTITY_TYPE_NAME {
			get { return "MFN_M03"; }
		}


		/// <summary>
		/// C# runs this once, before the type is first used, so the shared map is filled before any
		/// instance reads it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static MFN_M03() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(MFN_M03.SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M03));
		}

		/// <summary>
		/// Writes segments in a fixed order, MSH first and Z segments last, joined by a bare
		/// carriage return with no trailing separator. For example, MSH, MFI and one SFT give
		/// "MSH...\rSFT...\rMFI...". Null members and empty arrays add nothing.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> segments = new List<string>();
			if (null != MSH) {
				segments.Add(MSH.GetER7(options));
			}
			if (null != SFT && SFT.Length > 0) {
				for (int index = 0; index < SFT.Length; index++) {
					segments.Add(SFT[index].GetER7(options));
				}
			}
			if (null != MFI) {
				segments.Add(MFI.GetER7(options));
			}
			if (null != MF_TEST && MF_TEST.Length > 0) {
				for (int index = 0; index < MF_TEST.Length; index++) {
					segments.Add(MF_TEST[index].GetER7(options));
				}
			}
			if (null != MF && MF.Length > 0) {
				for (int index = 0; index < MF.Length; index++) {
					segments.Add(MF[index].GetER7(options));
				}
			}
			segments.AddRange(GetZSegmentsER7(options));
			return String.Join("\r", segments.ToArray());
		}

	}
}
