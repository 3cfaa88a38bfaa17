/*
 * Models the EHC E01 message for versions 2.6, 2.7, 2.8 and 2.8.1. Single and repeating segment
 * properties come first, followed by a repeating product and service group, and attributes give
 * each one's position and its repeat and required flags for each version. ConsumeTextSegments
 * takes segments from a shared stack in the fixed order for options.Version and fills each
 * property. It hands the group's lines to ProcessGroupArray, then passes whatever is left to the
 * Z-segment handling. GetER7 rebuilds the text in the same order, with each group entry turned
 * into text by its own GetER7. The static required-flag map is built once from typeof(EHC_E01) and
 * shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContractAttribute()]
	public class EHC_E01 : AbstractMessage
	{
		/// <summary>
		/// Shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED. It is filled in the static
		/// constructor, which the runtime runs before first use.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// MessageType is set only if MSH is already present. A null MSH stays null and is not
		/// created here.
		/// </summary>
		public EHC_E01()
		{
			if (this.MSH != null)
			{
				this.MSH.MessageType = new FenveLix.MSG(){ MessageCode = "EHC", TriggerEvent = "E01"};
			}
		}
		/// <summary>
		/// SFT and UAC both repeat, are optional, and keep positions 2 and 3 in every version
		/// listed, so their place in the parse order never changes.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("SFT", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		public UAC[] UAC { get; set; }
		/// <summary>
		/// In 2.8 and 2.8.1, IVC, PYE, CTD, AUT and LOC each move up by one position, for example
		/// IVC from 5 to 6. ROL moves by two, from 10 to 12, because PRT takes position 11.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("IVC", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "IVC")]
		public IVC IVC { get; set; }
		/// <summary>
		/// PYE and AUT are single optional segments. If they are absent, their properties stay null
		/// and GetER7 skips them.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("PYE", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PYE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PYE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PYE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PYE")]
		public PYE PYE { get; set; }
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("CTD", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD { get; set; }
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("AUT", 8)]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "AUT")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "AUT")]
		public AUT AUT { get; set; }
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("LOC", 9)]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "LOC")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "LOC")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "LOC")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "LOC")]
		public LOC[] LOC { get; set; }
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("ROL", 10)]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }
		/// <summary>
		/// The group is optional in 2.6 and 2.7 but required in 2.8 and 2.8.1. Its position goes
		/// from 11 to 13, placing it after ROL in every version.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("PRODUCT_SERVICE_SECTION", 11)]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_SECTION_EHC_E01")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_SECTION_EHC_E01")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_SECTION_EHC_E01")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_SECTION_EHC_E01")]
		public PRODUCT_SERVICE_SECTION_EHC_E01[] PRODUCT_SERVICE_SECTION { get; set; }
		/// <summary>
		/// PRT has attributes only for 2.8 and 2.8.1 and is read only on those paths. In 2.6 and
		/// 2.7 it keeps whatever value it already held.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("PRT", 11)]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }
		/// <summary>
		/// Only the branch equal to options.Version runs. For a version outside the four, nothing
		/// is read, the properties are left as they were, and all lines go to the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v26 == options.Version)
			{
				// Repeating segments use the array variant and single segments use the plain one.
				// Each call reads from the shared stack, so this order must match the segment
				// order of the message text.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				this.PYE = this.PopSegmentParseAndCheckRequired<PYE>(availableData, options, "PYE");
				this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
				this.AUT = this.PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
				this.LOC = this.PopSegmentParseAndCheckRequiredArray<LOC>(availableData, options, "LOC");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				// The group is read last because it follows every top-level segment.
				// ProcessGroupArray receives the same stack and the group name, and returns one
				// array element per group it reads.
				this.PRODUCT_SERVICE_SECTION = this.ProcessGroupArray<PRODUCT_SERVICE_SECTION_EHC_E01>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			// The 2.7 sequence is identical to the 2.6 one.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				this.PYE = this.PopSegmentParseAndCheckRequired<PYE>(availableData, options, "PYE");
				this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
				this.AUT = this.PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
				this.LOC = this.PopSegmentParseAndCheckRequiredArray<LOC>(availableData, options, "LOC");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PRODUCT_SERVICE_SECTION = this.ProcessGroupArray<PRODUCT_SERVICE_SECTION_EHC_E01>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			// The 2.8 sequence differs from 2.7 only by the PRT read between LOC and ROL. This
			// matches PRT's position 11, between LOC at 10 and ROL at 12, and the 2.8.1 branch
			// repeats the same sequence.
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				this.PYE = this.PopSegmentParseAndCheckRequired<PYE>(availableData, options, "PYE");
				this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
				this.AUT = this.PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
				this.LOC = this.PopSegmentParseAndCheckRequiredArray<LOC>(availableData, options, "LOC");
				this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PRODUCT_SERVICE_SECTION = this.ProcessGroupArray<PRODUCT_SERVICE_SECTION_EHC_E01>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				this.PYE = this.PopSegmentParseAndCheckRequired<PYE>(availableData, options, "PYE");
				this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
				this.AUT = this.PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
				this.LOC = this.PopSegmentParseAndCheckRequiredArray<LOC>(availableData, options, "LOC");
				this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PRODUCT_SERVICE_SECTION = this.ProcessGroupArray<PRODUCT_SERVICE_SECTION_EHC_E01>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			// The Z-segment step runs only when the stack is non-null and still holds lines. The
			// stack is then returned to the caller, which sees what remains.
			if ((availableData != null) && (availableData.Count > 0))
			{
				this.ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return EHC_E01.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// The list includes the segments that belong to the product and service group, such as
			// PSS, BRANEREX and PID, as well as the top-level segments, so it covers every segment name
			// the message can contain for that version.
			if (HL7Version.v26 == version)
			{
				return new string[]{"MSH", "SFT", "UAC", "IVC", "PYE", "CTD", "AUT", "LOC", "ROL", "PSS", "BRANEREX", "PID", "PV1", "PV2", "ACC", "IN1", "IN2", "DG1", "NTE", "OBX", "PSL", "ADJ", "PR1", "IPR"};
			}
			else if (HL7Version.v27 == version)
			{
				return new string[]{"MSH", "SFT", "UAC", "IVC", "PYE", "CTD", "AUT", "LOC", "ROL", "PSS", "BRANEREX", "PID", "PV1", "PV2", "ACC", "IN1", "IN2", "DG1", "NTE", "OBX", "PSL", "ADJ", "PR1", "IPR"};
			}
			else if (HL7Version.v28 == version)
			{
				// The 2.8 and 2.8.1 lists add PRT at the end, although it is parsed between LOC
				// and ROL, so the array order is not the text order. Any other version returns an
				// empty array.
				return new string[]{"MSH", "SFT", "UAC", "IVC", "PYE", "CTD", "AUT", "LOC", "ROL", "PSS", "BRANEREX", "PID", "PV1", "PV2", "ACC", "IN1", "IN2", "DG1", "NTE", "OBX", "PSL", "ADJ", "PR1", "IPR", "PRT"};
			}
			else if (HL7Version.v281 == version)
			{
				return new string[]{"MSH", "SFT", "UAC", "IVC", "PYE", "CTD", "AUT", "LOC", "ROL", "PSS", "BRANEREX", "PID", "PV1", "PV2", "ACC", "IN1", "IN2", "DG1", "NTE", "OBX", "PSL", "ADJ", "PR1", "IPR", "PRT"};
			}
			else return new string[0];
		}
		/// <summary>
		/// This fixed name matches the class name and the message code and trigger set in the
		/// constructor.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "EHC_E01";
			}
		}
		/// <summary>
		/// SetupStaticPropertyMap gets the shared dictionary and typeof(EHC_E01), so the map is
		/// built once for the type rather than for each instance.
		/// </summary>
		static EHC_E01()
		{
			EHC_E01.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			EHC_E01.SetupStaticPropertyMap(EHC_E01.SEGMENT_VERSION_REQUIRED_MAP, typeof(EHC_E01));
		}
		/// <summary>
		/// The output order mirrors the parse order, with PRT between LOC and ROL;
		/// null single segments and null or empty arrays add nothing.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> result = new List<string>();
			if (this.MSH != null)
			{
				result.Add(this.MSH.GetER7(options));
			}
			// options.Version is not checked anywhere in this method, so every property that is
			// set is written whatever version the options name.
			if ((this.SFT != null) && (this.SFT.Length > 0))
			{
				for (int i = 0; (i < this.SFT.Length); i++)
				{
					result.Add(this.SFT[i].GetER7(options));
				}
			}
			if ((this.UAC != null) && (this.UAC.Length > 0))
			{
				for (int i = 0; (i < this.UAC.Length); i++)
				{
					result.Add(this.UAC[i].GetER7(options));
				}
			}
			if (this.IVC != null)
			{
				result.Add(this.IVC.GetER7(options));
			}
			if (this.PYE != null)
			{
				result.Add(this.PYE.GetER7(options));
			}
			if ((this.CTD != null) && (this.CTD.Length > 0))
			{
				for (int i = 0; (i < this.CTD.Length); i++)
				{
					result.Add(this.CTD[i].GetER7(options));
				}
			}
			if (this.AUT != null)
			{
				result.Add(this.AUT.GetER7(options));
			}
			if ((this.LOC != null) && (this.LOC.Length > 0))
			{
				for (int i = 0; (i < this.LOC.Length); i++)
				{
					result.Add(this.LOC[i].GetER7(options));
				}
			}
			// Because no version check is made, a set PRT array is written even when
			// options.Version is 2.6 or 2.7, placed between LOC and ROL.
			if ((this.PRT != null) && (this.PRT.Length > 0))
			{
				for (int i = 0; (i < this.PRT.Length); i++)
				{
					result.Add(this.PRT[i].GetER7(options));
				}
			}
			if ((this.ROL != null) && (this.ROL.Length > 0))
			{
				for (int i = 0; (i < this.ROL.Length); i++)
				{
					result.Add(this.ROL[i].GetER7(options));
				}
			}
			// Each group element adds exactly one entry, the string from its own GetER7, so the
			// group type decides the order of its inner segments. Example: two groups give two
			// entries after the ROL lines.
			if ((this.PRODUCT_SERVICE_SECTION != null) && (this.PRODUCT_SERVICE_SECTION.Length > 0))
			{
				for (int i = 0; (i < this.PRODUCT_SERVICE_SECTION.Length); i++)
				{
					result.Add(this.PRODUCT_SERVICE_SECTION[i].GetER7(options));
				}
			}
			result.AddRange(this.GetZSegmentsER7(options));
			// Every group string and segment string is joined with a single carriage return, and Z
			// segments come last.
			return String.Join("\r", result.ToArray());
		}
	}
}
