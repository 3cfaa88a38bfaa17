/*
 * Models an NMQ message with trigger N01 for HL7 versions 2.3.1 through 2.6, turning a stack of
 * text segments into query and clock-and-statistics group arrays plus SFT and UAC, and writing
 * them back as ER7 text. In every version block the query groups are read before the clock groups.
 * SFT is read first from v25 on, and UAC follows it only in v26. A static map built once for the
 * type gives the base class each version's required flags.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using TorveNor;
using System.Runtime.Serialization;
using System.Linq;


namespace FenveLix
{
    [DataContract]
	public class NMQ_N01 : AbstractMessage
	{
		/// <summary>
		/// The message type is set only when the base constructor left an MSH in place.
		/// </summary>
		public NMQ_N01() : base()
		{
			if( this.MSH != null )
				this.MSH.MessageType = new MSG { MessageCode="NMQ", TriggerEvent="N01"};
		}

		/// <summary>
		/// Optional in all five versions. Its position is 2 in v24, 3 in v231, v25 and v251, and 4
		/// in v26.
		/// </summary>
		[DataMember, PropertyClassification("QRY_WITH_DETAIL", 3)]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "QRY_WITH_DETAIL_NMQ_N01" )][HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "QRY_WITH_DETAIL_NMQ_N01" )][HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "QRY_WITH_DETAIL_NMQ_N01" )][HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "QRY_WITH_DETAIL_NMQ_N01" )][HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "QRY_WITH_DETAIL_NMQ_N01" )]		public QRY_WITH_DETAIL_NMQ_N01[] QRY_WITH_DETAIL { get; set; }

		/// <summary>
		/// Required in v231, v25 and v26 but optional in v24 and v251. Its position is 7, or 8 in
		/// v24 and v26.
		/// </summary>
		[DataMember, PropertyClassification("CLOCK_AND_STATISTICS", 7)]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATISTICS_NMQ_N01" )][HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "CLOCK_AND_STATISTICS_NMQ_N01" )][HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATISTICS_NMQ_N01" )][HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CLOCK_AND_STATISTICS_NMQ_N01" )][HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATISTICS_NMQ_N01" )]		public CLOCK_AND_STATISTICS_NMQ_N01[] CLOCK_AND_STATISTICS { get; set; }

		/// <summary>
		/// Declared for v25 onward, matching the blocks that pop it.
		/// </summary>
		[DataMember, PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )][HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]		public SFT[] SFT { get; set; }

		/// <summary>
		/// Declared only for v26, the one version whose parse block reads it.
		/// </summary>
		[DataMember, PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]		public UAC UAC { get; set; }

		/// <summary>
		/// Versions outside v231 to v26, such as v27, match no block here. No field is set and
		/// every line goes to the Z segment pass.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
            if (HL7Version.v231 == options.Version)
			{
QRY_WITH_DETAIL = ProcessGroupArray<QRY_WITH_DETAIL_NMQ_N01>(availableData, options, "QRY_WITH_DETAIL");
// The clock groups are read only after the query groups return, the same order GetER7 writes them
// in.
CLOCK_AND_STATISTICS = ProcessGroupArray<CLOCK_AND_STATISTICS_NMQ_N01>(availableData, options, "CLOCK_AND_STATISTICS");
			}
            if (HL7Version.v24 == options.Version)
			{
QRY_WITH_DETAIL = ProcessGroupArray<QRY_WITH_DETAIL_NMQ_N01>(availableData, options, "QRY_WITH_DETAIL");
CLOCK_AND_STATISTICS = ProcessGroupArray<CLOCK_AND_STATISTICS_NMQ_N01>(availableData, options, "CLOCK_AND_STATISTICS");
			}
            if (HL7Version.v25 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
QRY_WITH_DETAIL = ProcessGroupArray<QRY_WITH_DETAIL_NMQ_N01>(availableData, options, "QRY_WITH_DETAIL");
CLOCK_AND_STATISTICS = ProcessGroupArray<CLOCK_AND_STATISTICS_NMQ_N01>(availableData, options, "CLOCK_AND_STATISTICS");
			}
            if (HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
QRY_WITH_DETAIL = ProcessGroupArray<QRY_WITH_DETAIL_NMQ_N01>(availableData, options, "QRY_WITH_DETAIL");
CLOCK_AND_STATISTICS = ProcessGroupArray<CLOCK_AND_STATISTICS_NMQ_N01>(availableData, options, "CLOCK_AND_STATISTICS");
			}
            // Only the v26 block adds UAC, between SFT and the groups.
            if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
QRY_WITH_DETAIL = ProcessGroupArray<QRY_WITH_DETAIL_NMQ_N01>(availableData, options, "QRY_WITH_DETAIL");
CLOCK_AND_STATISTICS = ProcessGroupArray<CLOCK_AND_STATISTICS_NMQ_N01>(availableData, options, "CLOCK_AND_STATISTICS");
			}


			// Leftover lines become custom Z segments, so they are written back after the clock
			// groups.
			if (availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);
			return availableData;
		}

		/// <summary>
		/// Runs once before the type is first used and fills the map shared by all NMQ_N01
		/// instances.
		/// </summary>
		static NMQ_N01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(NMQ_N01));
		}

		/// <summary>
		/// Hands the base class this type's static map instead of a per-instance one.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// QRD, QRF, NCK, NST and NSC have no direct property here. SFT is added from v25 on and
		/// UAC only for v26. Other versions get an empty array, and each call builds a new array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
            if (HL7Version.v231 == version)
			{
				 return new string[] {"MSH", "QRD", "QRF", "NCK", "NST", "NSC" };
			}
            if (HL7Version.v24 == version)
			{
				 return new string[] {"MSH", "QRD", "QRF", "NCK", "NST", "NSC" };
			}
            if (HL7Version.v25 == version)
			{
				 return new string[] {"MSH", "QRD", "QRF", "NCK", "NST", "NSC", "SFT" };
			}
            if (HL7Version.v251 == version)
			{
				 return new string[] {"MSH", "QRD", "QRF", "NCK", "NST", "NSC", "SFT" };
			}
            if (HL7Version.v26 == version)
			{
				 return new string[] {"MSH", "QRD", "QRF", "NCK", "NST", "NSC", "SFT", "UAC" };
			}

            return new string[0];
		}


		public override string HL7ENTITY_TYPE_NAME { get { return "NMQ_N01"; } }



		/// <summary>
		/// Null and empty parts are skipped, and the remaining parts are written in parse order
		/// with Z segments last. No version check is made. Parts are joined by carriage returns
		/// with none at the end.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if( this.MSH != null )
				segments.Add(this.MSH.GetER7(options));
			if( this.SFT != null && this.SFT.Length > 0 )
			{
				for(int x_i = 0; x_i < SFT.Length; x_i++)
				{
					segments.Add(this.SFT[x_i].GetER7(options));
				}
			}
			if( this.UAC != null )
				segments.Add(this.UAC.GetER7(options));
			if( this.QRY_WITH_DETAIL != null && this.QRY_WITH_DETAIL.Length > 0 )
			{
				for(int x_i = 0; x_i < QRY_WITH_DETAIL.Length; x_i++)
				{
					segments.Add(this.QRY_WITH_DETAIL[x_i].GetER7(options));
				}
			}
			if( this.CLOCK_AND_STATISTICS != null && this.CLOCK_AND_STATISTICS.Length > 0 )
			{
				for(int x_i = 0; x_i < CLOCK_AND_STATISTICS.Length; x_i++)
				{
					segments.Add(this.CLOCK_AND_STATISTICS[x_i].GetER7(options));
				}
			}

			segments.AddRange(GetZSegmentsER7(options));
			return String.Join("\r", segments.ToArray());
		}
	}
	
}
