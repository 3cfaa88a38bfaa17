/*
 * Models a QBP message with trigger event Z73, holding QPD and RCP, plus SFT and UAC in versions
 * that have them. ConsumeTextSegments pops those segments off a shared stack in a version-specific
 * order and passes the rest to the custom-segment reader, while GetER7 writes the set properties
 * back out. A static map built once from this type backs MAP_OF_SEGMENT_TO_REQUIRED for every
 * instance, and GetSegmentListForVersion gives the segment names for each version.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
namespace FenveLix
{
	[DataContract]
	public class QBP_Z73 : AbstractMessage
	{
		/// <summary>
		/// Filled once by the static constructor and shared by every QBP_Z73 instance through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		public QBP_Z73()
		{
			// The message type is set only if the base class has already created an MSH; otherwise
			// it is left unset.
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG() { MessageCode = "QBP", TriggerEvent = "Z73" };
			}
		}
		/// <summary>
		/// QPD is required in every version. Its position moves from 2 in 2.4 to 3 in 2.5 and 2.51,
		/// and to 4 from 2.6 on, as SFT and then UAC come before it.
		/// </summary>
		[DataMember]
		[PropertyClassification("QPD", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "QPD")]

		public QPD QPD { get; set; }
		/// <summary>
		/// RCP is required in every version and is always read right after QPD.
		/// </summary>
		[DataMember]
		[PropertyClassification("RCP", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "RCP")]

		public RCP RCP { get; set; }
		/// <summary>
		/// SFT can repeat and is optional, and there is none in version 2.4. It is read before QPD
		/// as its declared position is 2.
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
		/// UAC is declared only from 2.6 on, so it stays null when reading 2.4, 2.5 or 2.51.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]

		public UAC UAC { get; set; }
		/// <summary>
		/// Reads SFT and UAC where the version has them, then QPD and RCP, each checked against its
		/// required flag. The leftover segments are passed on as custom segments, and the stack is
		/// returned.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Version 2.4 reads only QPD and then RCP, leaving SFT and UAC null.
			if(HL7Version.v24 == options.Version)
			{
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
			}
			if(HL7Version.v25 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
			}
			if(HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
			}
			// From 2.6 on, UAC is popped between SFT and QPD. The 2.6, 2.7, 2.8 and 2.81 branches
			// are identical.
			if(HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
			}
			if(HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
			}
			if(HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
			}
			if(HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
			}
			// Segments left after the version's own are handed on as custom segments. For a
			// version with no branch above, that is the whole stack.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}
		/// <summary>
		/// Runs once, before the type is first used, so the shared map exists before any instance
		/// reads it.
		/// </summary>
		static QBP_Z73()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP_Z73));
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Each list puts MSH first and SFT and UAC after RCP. A version not listed gets an
			// empty array; for example, 2.4 gives three names and 2.6 gives five.
			if(HL7Version.v24 == version)
			{
				return new string[] { "MSH", "QPD", "RCP" };
			}
			else if(HL7Version.v25 == version)
			{
				return new string[] { "MSH", "QPD", "RCP", "SFT" };
			}
			else if(HL7Version.v251 == version)
			{
				return new string[] { "MSH", "QPD", "RCP", "SFT" };
			}
			else if(HL7Version.v26 == version)
			{
				return new string[] { "MSH", "QPD", "RCP", "SFT", "UAC" };
			}
			else if(HL7Version.v27 == version)
			{
				return new string[] { "MSH", "QPD", "RCP", "SFT", "UAC" };
			}
			else if(HL7Version.v28 == version)
			{
				return new string[] { "MSH", "QPD", "RCP", "SFT", "UAC" };
			}
			else if(HL7Version.v281 == version)
			{
				return new string[] { "MSH", "QPD", "RCP", "SFT", "UAC" };
			} else return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "QBP_Z73";
			}
		}
		/// <summary>
		/// Writes segments in a fixed order, MSH, each SFT, UAC, QPD, RCP, skipping any that are
		/// null. Custom segments follow, all joined by "\r".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<String> m = new List<String>();
			if(this.MSH != null)
			{
				m.Add(this.MSH.GetER7(options));
			}
			// One line per SFT entry, in array order.
			if(this.SFT != null && this.SFT.Length > 0)
			{
				for(int i = 0; i < this.SFT.Length; ++i)
				{
					m.Add(this.SFT[i].GetER7(options));
				}
			}
			if(this.UAC != null)
			{
				m.Add(this.UAC.GetER7(options));
			}
			if(this.QPD != null)
			{
				m.Add(this.QPD.GetER7(options));
			}
			if(this.RCP != null)
			{
				m.Add(this.RCP.GetER7(options));
			}
			m.AddRange(GetZSegmentsER7(options));
			// With only MSH and QPD set and no custom segments, the result is those two lines with
			// one "\r" between them. With nothing set, it is an empty string.
			return String.Join("\r", m.ToArray());
		}
	}
}
