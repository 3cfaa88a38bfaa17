/*
 * Models the EDR R07 message as one property per segment, with attributes giving each segment's
 * position and its repeat and required flags for versions 2.3.1, 2.4, 2.5 and 2.5.1.
 * ConsumeTextSegments fills the properties by reading from a shared stack of segment strings in
 * the fixed order for options.Version. It then passes any lines that are left to the Z-segment
 * handling and returns the same stack. GetER7 writes the properties back out in the same order and
 * joins them with carriage returns. All instances share a static required-flag map, built once
 * from typeof(EDR_R07) in the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// The DataContract and DataMember attributes expose the segment properties to data-contract
	/// serialization, which is a separate path from the ER7 text handled below.
	/// </summary>
	[DataContractAttribute()]
	public class EDR_R07 : AbstractMessage
	{
		/// <summary>
		/// This map is static, so it is filled once for the type and every instance reads it
		/// through MAP_OF_SEGMENT_TO_REQUIRED. The runtime runs the static constructor before first
		/// use, so the map is never read while still null.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The message type is set only when an MSH already exists at this point. If MSH is null,
		/// no MSH is created here and MessageType stays unset.
		/// </summary>
		public EDR_R07()
		{
			if (this.MSH != null)
			{
				this.MSH.MessageType = new FenveLix.MSG(){ MessageCode = "EDR", TriggerEvent = "R07"};
			}
		}
		/// <summary>
		/// MSA is required in all four versions. Its position is 2 in 2.3.1 and 2.4, and 3 in 2.5
		/// and 2.5.1, because SFT takes position 2 in those versions.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("MSA", 2)]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("ERR", 4)]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }
		/// <summary>
		/// The later positions also move when SFT is present: QAK goes from 6 to 5, DSP from 8 to 6
		/// and DSC from 11 to 7.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("QAK", 6)]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		public QAK QAK { get; set; }
		/// <summary>
		/// DSP is the only segment that both repeats and is required, so it is parsed with the
		/// array variant and written in a loop.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("DSP", 8)]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.True, "DSP")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.True, "DSP")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.True, "DSP")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.True, "DSP")]
		public DSP[] DSP { get; set; }
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("DSC", 11)]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }
		/// <summary>
		/// SFT carries attributes only for 2.5 and 2.5.1 and is optional there, so the 2.3.1 and
		/// 2.4 parse paths never assign it.
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		/// <summary>
		/// The version checks are separate if statements, but only one can match a given version.
		/// For any other version no segment is read, every property keeps its prior value, and the
		/// whole stack goes to the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The 2.3.1 and 2.4 sequences are identical. Each call reads from the same stack, so
			// the calls must run in the order the segments appear in the message text.
			if (HL7Version.v231 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v24 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v25 == options.Version)
			{
				// SFT is popped first here, as its declared position is 2, so in 2.5 and 2.5.1 it
				// is picked up right after MSH in the text.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// The Z-segment step runs only when the stack is non-null and not empty. The same
			// stack object is returned, so the caller sees whatever it leaves behind.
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
				return EDR_R07.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		/// <summary>
		/// Each call returns a new array, and an unknown version gives an empty one. In the 2.5 and
		/// 2.5.1 lists SFT comes last, although it is parsed and written right after MSH, so this
		/// list gives membership, not text order.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v231 == version)
			{
				return new string[]{"MSH", "MSA", "ERR", "QAK", "DSP", "DSC"};
			}
			else if (HL7Version.v24 == version)
			{
				return new string[]{"MSH", "MSA", "ERR", "QAK", "DSP", "DSC"};
			}
			else if (HL7Version.v25 == version)
			{
				return new string[]{"MSH", "MSA", "ERR", "QAK", "DSP", "DSC", "SFT"};
			}
			else if (HL7Version.v251 == version)
			{
				return new string[]{"MSH", "MSA", "ERR", "QAK", "DSP", "DSC", "SFT"};
			}
			else return new string[0];
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "EDR_R07";
			}
		}
		/// <summary>
		/// SetupStaticPropertyMap receives typeof(EDR_R07) and fills the shared map once, before
		/// any instance or static member is used.
		/// </summary>
		static EDR_R07()
		{
			EDR_R07.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			EDR_R07.SetupStaticPropertyMap(EDR_R07.SEGMENT_VERSION_REQUIRED_MAP, typeof(EDR_R07));
		}
		/// <summary>
		/// Output order is MSH, SFT, MSA, ERR, QAK, DSP, DSC, then Z segments. options.Version is
		/// not checked here, so SFT is written whenever the array is set, even under 2.3.1.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> result = new List<string>();
			if (this.MSH != null)
			{
				result.Add(this.MSH.GetER7(options));
			}
			// A null or empty array adds no entry, so no blank line appears between MSH and MSA.
			if ((this.SFT != null) && (this.SFT.Length > 0))
			{
				for (int i = 0; (i < this.SFT.Length); i++)
				{
					result.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.MSA != null)
			{
				result.Add(this.MSA.GetER7(options));
			}
			if (this.ERR != null)
			{
				result.Add(this.ERR.GetER7(options));
			}
			if (this.QAK != null)
			{
				result.Add(this.QAK.GetER7(options));
			}
			if ((this.DSP != null) && (this.DSP.Length > 0))
			{
				for (int i = 0; (i < this.DSP.Length); i++)
				{
					result.Add(this.DSP[i].GetER7(options));
				}
			}
			if (this.DSC != null)
			{
				result.Add(this.DSC.GetER7(options));
			}
			result.AddRange(this.GetZSegmentsER7(options));
			// Example: with MSH, MSA, QAK and two DSP set, the rest null and no Z segments, five
			// strings are joined as MSH\rMSA\rQAK\rDSP\rDSP, with no trailing carriage return.
			return String.Join("\r", result.ToArray());
		}
	}
}
