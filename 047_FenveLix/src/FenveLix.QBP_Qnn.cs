/*
 * Models a QBP message with trigger event Qnn, with one property per segment whose attributes give
 * its position and whether it repeats or is required, version by version. ConsumeTextSegments
 * fills the properties by popping segments off a shared stack in a version-specific order, then
 * hands any remainder to the custom-segment reader. GetER7 goes the other way: it writes every
 * non-null property in one fixed order, joined by carriage returns. A static map built once from
 * this type backs MAP_OF_SEGMENT_TO_REQUIRED for all instances, and GetSegmentListForVersion
 * reports which segment names each version carries.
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
	public class QBP_Qnn : AbstractMessage
	{
		/// <summary>
		/// Filled once by the static constructor and shared by every QBP_Qnn instance;
		/// MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		public QBP_Qnn()
		{
			// The message type is only stamped when the base class has already created an MSH; if
			// MSH is null here, nothing is set and the type stays unset.
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG() { MessageCode = "QBP", TriggerEvent = "Qnn" };
			}
		}
		/// <summary>
		/// Version 2.6 gives QPD two positions, 4 and 14. ConsumeTextSegments reads in its own
		/// fixed order rather than by these numbers.
		/// </summary>
		[DataMember]
		[PropertyClassification("QPD", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "QPD")]

		public QPD QPD { get; set; }
		/// <summary>
		/// RDF is optional in every listed version and is always read right after QPD.
		/// </summary>
		[DataMember]
		[PropertyClassification("RDF", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "RDF")]

		public RDF RDF { get; set; }
		[DataMember]
		[PropertyClassification("RCP", 6)]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "RCP")]

		public RCP RCP { get; set; }
		/// <summary>
		/// As with QPD, version 2.6 lists DSC at two positions, 7 and 16.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DSC")]

		public DSC DSC { get; set; }
		/// <summary>
		/// SFT is an array because it repeats. It has no 2.4 entry, so parsing a 2.4 message leaves
		/// it null.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "SFT")]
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
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]

		public UAC UAC { get; set; }
		/// <summary>
		/// MSA, ERR, QAK and Hxx carry attributes only for 2.6 and are parsed only in the 2.6
		/// branch. Under other versions they stay null unless set in code, yet GetER7 still writes
		/// them whenever they are non-null.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 11)]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "MSA")]

		public MSA MSA { get; set; }
		[DataMember]
		[PropertyClassification("ERR", 12)]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ERR")]

		public ERR ERR { get; set; }
		[DataMember]
		[PropertyClassification("QAK", 13)]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "QAK")]

		public QAK QAK { get; set; }
		[DataMember]
		[PropertyClassification("Hxx", 15)]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "Hxx")]

		public Hxx Hxx { get; set; }
		/// <summary>
		/// Every call pops from the same stack, so the order of calls within a branch decides which
		/// segment is taken for which property. Only the branch equal to options.Version runs. For
		/// a version with no branch, nothing is popped and the whole stack goes to the
		/// custom-segment reader.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Version 2.4 has no SFT or UAC, so reading starts at QPD.
			if(HL7Version.v24 == options.Version)
			{
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v25 == options.Version)
			{
				// From version 2.5 on, SFT is read before QPD, as its declared position of 2 comes
				// before QPD.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// 2.6 is the only branch that goes on past DSC, reading MSA, ERR, QAK and Hxx in that
			// order.
			if(HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.Hxx = PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx>(availableData, options, "Hxx");
			}
			// The 2.7, 2.8 and 2.81 branches are identical, reading the same six properties that
			// open the 2.6 branch.
			if(HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// Whatever is still on the stack after the version's own segments is treated as custom
			// segments. The stack is then returned as it stands, so the caller sees what
			// ConsumeZSegmentsFromText left in it.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}
		/// <summary>
		/// Runs once, before the type is first used, so the shared map is ready before any instance
		/// reads MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static QBP_Qnn()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP_Qnn));
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		/// <summary>
		/// Gives the segment names for a version. Any version not listed returns an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Each list puts MSH first and SFT and UAC after DSC, so the lists do not follow the
			// reading order. 2.6 has eleven names, more than any other version; 2.7 through 2.81
			// have seven.
			if(HL7Version.v24 == version)
			{
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC" };
			}
			else if(HL7Version.v25 == version)
			{
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC", "SFT" };
			}
			else if(HL7Version.v251 == version)
			{
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC", "SFT" };
			}
			else if(HL7Version.v26 == version)
			{
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC", "SFT", "UAC", "MSA", "ERR", "QAK", "Hxx" };
			}
			else if(HL7Version.v27 == version)
			{
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC", "SFT", "UAC" };
			}
			else if(HL7Version.v28 == version)
			{
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC", "SFT", "UAC" };
			}
			else if(HL7Version.v281 == version)
			{
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC", "SFT", "UAC" };
			} else return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "QBP_Qnn";
			}
		}
		/// <summary>
		/// Segments are written in one fixed order (MSH, each SFT, UAC, QPD, RDF, RCP, DSC, MSA,
		/// ERR, QAK, Hxx), skipping nulls, whatever version the message was read with, and custom
		/// segments follow. With only MSH and QPD set and no custom segments, the result is those
		/// two lines joined by one "\r". With nothing set, it is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<String> m = new List<String>();
			if(this.MSH != null)
			{
				m.Add(this.MSH.GetER7(options));
			}
			if(this.SFT != null && this.SFT.Length > 0)
			{
				// One line per SFT entry, in array order.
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
			if(this.RDF != null)
			{
				m.Add(this.RDF.GetER7(options));
			}
			if(this.RCP != null)
			{
				m.Add(this.RCP.GetER7(options));
			}
			if(this.DSC != null)
			{
				m.Add(this.DSC.GetER7(options));
			}
			if(this.MSA != null)
			{
				m.Add(this.MSA.GetER7(options));
			}
			if(this.ERR != null)
			{
				m.Add(this.ERR.GetER7(options));
			}
			if(this.QAK != null)
			{
				m.Add(this.QAK.GetER7(options));
			}
			if(this.Hxx != null)
			{
				m.Add(this.Hxx.GetER7(options));
			}
			m.AddRange(GetZSegmentsER7(options));
			// String.Join puts "\r" only between segments, so the result has no separator after
			// the last one.
			return String.Join("\r", m.ToArray());
		}
	}
}
