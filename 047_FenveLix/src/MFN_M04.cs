/*
 * Models an HL7 MFN message with trigger M04 across versions 2.3 to 2.8.1 and converts it between
 * ER7 text and typed properties. ConsumeTextSegments picks one block by the parser's version and
 * reads segments and groups from a shared stack in that version's order. SFT is read from 2.5, UAC
 * from 2.6, and NTE and MF_CDM only in 2.8.1; whatever remains on the stack goes to the Z segment
 * step. The groups filled differ by version: MF for 2.3 through 2.6, and MF_CLIN_STUDY from 2.6
 * on. GetER7 writes whichever properties are set in one fixed order, and a static map filled once
 * by the static constructor is shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix {
	[DataContract]
	public class MFN_M04 : AbstractMessage {
		/// <summary>
		/// One map for every instance; it is created empty here and filled by the static
		/// constructor, which runs after this initializer.
		/// </summary>
		private static readonly Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, Boolean>();

		/// <summary>
		/// Sets code MFN and trigger M04 only if MSH already exists here; a null MSH is left null.
		/// </summary>
		public MFN_M04() {
			if (MSH != null) {
				MSH.MessageType = new MSG {
					MessageCode = "MFN",
					TriggerEvent = "M04",
				};
			}
		}

		/// <summary>
		/// Marked required in every version. Its number is 2 up to 2.4, 3 for 2.5 and 2.5.1, and 4
		/// from 2.6 on, after SFT at 2 and UAC at 3.
		/// </summary>
		[DataMember, PropertyClassification("MFI", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		public MFI MFI { get; set; }

		/// <summary>
		/// Marked required only for 2.3.1. Its number is 3 up to 2.4, 4 for 2.5 and 2.5.1, 5 for
		/// 2.6 through 2.8, and 6 for 2.8.1.
		/// </summary>
		[DataMember, PropertyClassification("MF_CDM", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_CDM_MFN_M04")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "MF_CDM_MFN_M04")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "MF_CDM_MFN_M04")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_CDM_MFN_M04")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_CDM_MFN_M04")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "MF_CDM_MFN_M04")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "MF_CDM_MFN_M04")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "MF_CDM_MFN_M04")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "MF_CDM_MFN_M04")]
		public MF_CDM_MFN_M04[] MF_CDM { get; set; }

		/// <summary>
		/// A repeating, optional segment declared from 2.5 through 2.8.1, numbered 2 in each of
		/// those versions.
		/// </summary>
		[DataMember, PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// A single, optional segment declared from 2.6 on, matching the blocks that read it
		/// between SFT and MFI.
		/// </summary>
		[DataMember, PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// Declared for 2.8.1 only, so ConsumeTextSegments reads it only for that version.
		/// </summary>
		[DataMember, PropertyClassification("NTE", 5)]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// Marked required only for 2.3.1. Parsing fills it from 2.6 on: after MF in 2.6 and
		/// directly after MFI in 2.7 and 2.8.
		/// </summary>
		[DataMember, PropertyClassification("MF_CLIN_STUDY", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "MF_CLIN_STUDY_MFN_M06")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06")]
		public MF_CLIN_STUDY_MFN_M06[] MF_CLIN_STUDY { get; set; }

		/// <summary>
		/// Its attributes end at 2.6, the same versions whose blocks read MF. It is marked required
		/// only for 2.3.1.
		/// </summary>
		[DataMember, PropertyClassification("MF", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "MF_MFN_M01")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "MF_MFN_M01")]
		public MF_MFN_M01[] MF { get; set; }

		/// <summary>
		/// Separate if statements, but only one can match options.Version. Each helper takes the
		/// shared stack in turn, so the call order is the segment order expected in the text. A
		/// version with no block here reads no property and goes straight to the Z segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			if (HL7Version.v23 == options.Version) {
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
			}
			if (HL7Version.v231 == options.Version) {
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
			}
			if (HL7Version.v24 == options.Version) {
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
			}
			if (HL7Version.v25 == options.Version) {
				// From 2.5 on, SFT comes first, so a 2.5 message is read as SFT, then MFI, then
				// the MF groups.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
			}
			if (HL7Version.v251 == options.Version) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
			}
			if (HL7Version.v26 == options.Version) {
				// In the 2.6 block MFI is read after SFT and UAC, followed by the MF group.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC goes through the single-segment helper, unlike the array helper used for
				// SFT, because the property holds one value.
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF = ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
				MF_CLIN_STUDY = ProcessGroupArray<MF_CLIN_STUDY_MFN_M06>(availableData, options, "MF_CLIN_STUDY");
			}
			// 2.7 and 2.8 follow the 2.6 order but read no MF groups, so on a new instance MF
			// keeps its default of null.
			if (HL7Version.v27 == options.Version) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_CLIN_STUDY = ProcessGroupArray<MF_CLIN_STUDY_MFN_M06>(availableData, options, "MF_CLIN_STUDY");
			}
			if (HL7Version.v28 == options.Version) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_CLIN_STUDY = ProcessGroupArray<MF_CLIN_STUDY_MFN_M06>(availableData, options, "MF_CLIN_STUDY");
			}
			if (HL7Version.v281 == options.Version) {
				// For 2.8.1, NTE is read after MFI, then MF_CDM, and MF_CLIN_STUDY is read last.
				// Only this version fills MF_CDM when parsing.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				MF_CDM = ProcessGroupArray<MF_CDM_MFN_M04>(availableData, options, "MF_CDM");
				MF_CLIN_STUDY = ProcessGroupArray<MF_CLIN_STUDY_MFN_M06>(availableData, options, "MF_CLIN_STUDY");
			}
			// Segments left after the version block go to the Z segment step; a null or empty
			// stack skips it and is returned unchanged.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		protected override Dictionary<string, Boolean> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return MFN_M04.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Each call builds a new array. 2.3.1 and 2.4 add Zxx to the 2.3 list, 2.5 and 2.5.1
		/// replace it with SFT and Hxx, 2.6 adds UAC, 2.7 and 2.8 drop Hxx, and 2.8.1 adds NTE. Any
		/// other version gets an empty array.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version) {
			if (HL7Version.v23 == version) {
				return new String[] { "MSH", "MFI", "MFE", "CDM", "PRC", "CM0", "CM1", "CM2" };
			} else if (HL7Version.v231 == version) {
				return new String[] { "MSH", "MFI", "MFE", "CDM", "PRC", "CM0", "CM1", "CM2", "Zxx" };
			} else if (HL7Version.v24 == version) {
				return new String[] { "MSH", "MFI", "MFE", "CDM", "PRC", "CM0", "CM1", "CM2", "Zxx" };
			} else if (HL7Version.v25 == version) {
				return new String[] { "MSH", "MFI", "MFE", "CDM", "PRC", "SFT", "CM0", "CM1", "CM2", "Hxx" };
			} else if (HL7Version.v251 == version) {
				return new String[] { "MSH", "MFI", "MFE", "CDM", "PRC", "SFT", "CM0", "CM1", "CM2", "Hxx" };
			} else if (HL7Version.v26 == version) {
				return new String[] { "MSH", "MFI", "MFE", "CDM", "PRC", "SFT", "UAC", "CM0", "CM1", "CM2", "Hxx" };
			} else if (HL7Version.v27 == version) {
				return new String[] { "MSH", "MFI", "MFE", "CDM", "PRC", "SFT", "UAC", "CM0", "CM1", "CM2" };
			} else if (HL7Version.v28 == version) {
				return new String[] { "MSH", "MFI", "MFE", "CDM", "PRC", "SFT", "UAC", "CM0", "CM1", "CM2" };
			} else if (HL7Version.v281 == version) {
				return new String[] { "MSH", "MFI", "MFE", "CDM", "PRC", "NTE", "SFT", "UAC", "CM0", "CM1", "CM2" };
			} else return new String[0];
		}

		public override String HL7ENTITY_TYPE_NAME {
			get { return "MFN_M04"; }
		}


		/// <summary>
		/// C# runs this once, before the type is first used, so the shared map is filled before any
		/// instance returns it from MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static MFN_M04() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(MFN_M04.SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M04));
		}

		/// <summary>
		/// Writes segments in this fixed order no matter which version produced them: MSH, SFT,
		/// UAC, MFI, NTE, MF_CDM, MF_CLIN_STUDY, MF, then Z segments, joined by a bare carriage
		/// return. Null members and empty arrays write nothing.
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
			// UAC is written between SFT and MFI, the place where the 2.6 and later parse blocks
			// read it.
			if (null != UAC) {
				segments.Add(UAC.GetER7(options));
			}
			if (null != MFI) {
				segments.Add(MFI.GetER7(options));
			}
			// NTE follows MFI and comes before the MF_CDM groups, the same order the 2.8.1 block
			// reads them.
			if (null != NTE && NTE.Length > 0) {
				for (int index = 0; index < NTE.Length; index++) {
					segments.Add(NTE[index].GetER7(options));
				}
			}
			if (null != MF_CDM && MF_CDM.Length > 0) {
				for (int index = 0; index < MF_CDM.Length; index++) {
					segments.Add(MF_CDM[index].GetER7(options));
				}
			}
			if (null != MF_CLIN_STUDY && MF_CLIN_STUDY.Length > 0) {
				for (int index = 0; index < MF_CLIN_STUDY.Length; index++) {
					segments.Add(MF_CLIN_STUDY[index].GetER7(options));
				}
			}
			if (null != MF && MF.Length > 0) {
				for (int index = 0; index < MF.Length; index++) {
					segments.Add(MF[index].GetER7(options));
				}
			}
			// Z segments come from the base and are added after every standard segment and group.
			segments.AddRange(GetZSegmentsER7(options));
			return String.Join("\r", segments.ToArray());
		}

	}
}
