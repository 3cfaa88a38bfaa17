/*
 * Models the SDR message with trigger S31 for HL7 versions 2.6 through 2.8.1. ConsumeTextSegments
 * takes SFT, UAC, SDD and SCD off the text stack in that order and hands any leftovers to the
 * Z-segment handling. GetER7 writes MSH and the same segments in the same order, followed by the Z
 * segments. A static segment-to-required dictionary is set up once per type and exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
	[ DataContract() ]
	public class SDR_S31 : AbstractMessage
	{
		/// <summary>
		/// Shared by all instances; the initializer runs before the static constructor passes it
		/// on.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		public SDR_S31() : base()
		{
 			// When the base leaves MSH null, no message type is set; otherwise it becomes SDR^S31.
 			if ( MSH != null )
			{
				MSH.MessageType = new MSG() {
					MessageCode = "SDR",
					TriggerEvent = "S31"
				};
			}
		}
		[ DataMember()]
		[PropertyClassification("SFT", 2)]
		[ HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT") ]
		[ HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT") ]
		[ HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT") ]
		[ HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT") ]
		public SFT[] SFT { get; set; }

		[ DataMember()]
		[PropertyClassification("UAC", 3)]
		[ HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC") ]
		[ HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC") ]
		[ HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC") ]
		[ HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC") ]
		public UAC UAC { get; set; }

		/// <summary>
		/// The only required segment here. It is at position 5 in 2.6 and at 6 from 2.7 on, and SCD
		/// moves up by one with it.
		/// </summary>
		[ DataMember()]
		[PropertyClassification("SDD", 5)]
		[ HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "SDD") ]
		[ HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "SDD") ]
		[ HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "SDD") ]
		[ HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "SDD") ]
		public SDD SDD { get; set; }

		[ DataMember()]
		[PropertyClassification("SCD", 6)]
		[ HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "SCD") ]
		[ HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "SCD") ]
		[ HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "SCD") ]
		[ HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "SCD") ]
		public SCD[] SCD { get; set; }

		/// <summary>
		/// All four version blocks run the same sequence. A version before 2.6 matches no block, so
		/// nothing is popped and a non-empty stack goes straight to ConsumeZSegmentsFromText.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			if (HL7Version.v26 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				SDD = PopSegmentParseAndCheckRequired<SDD>(availableData, options, "SDD");
				SCD = PopSegmentParseAndCheckRequiredArray<SCD>(availableData, options, "SCD");
			}
			if (HL7Version.v27 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				SDD = PopSegmentParseAndCheckRequired<SDD>(availableData, options, "SDD");
				SCD = PopSegmentParseAndCheckRequiredArray<SCD>(availableData, options, "SCD");
			}
			if (HL7Version.v28 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				SDD = PopSegmentParseAndCheckRequired<SDD>(availableData, options, "SDD");
				SCD = PopSegmentParseAndCheckRequiredArray<SCD>(availableData, options, "SCD");
			}
			if (HL7Version.v281 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				SDD = PopSegmentParseAndCheckRequired<SDD>(availableData, options, "SDD");
				SCD = PopSegmentParseAndCheckRequiredArray<SCD>(availableData, options, "SCD");
			}
			// A null or empty stack skips the Z-segment call and is returned as it is.
			if ( null != availableData && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// After MSH, this list has the same order as parsing and output. Any version outside 2.6
		/// through 2.8.1 gets an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v26 == version)
			{
				return new string[]{ 
					"MSH",
					"SFT",
					"UAC",
					"SDD",
					"SCD"
				};
			}
			else if (HL7Version.v27 == version)
			{
				return new string[]{ 
					"MSH",
					"SFT",
					"UAC",
					"SDD",
					"SCD"
				};
			}
			else if (HL7Version.v28 == version)
			{
				return new string[]{ 
					"MSH",
					"SFT",
					"UAC",
					"SDD",
					"SCD"
				};
			}
			else if (HL7Version.v281 == version)
			{
				return new string[]{ 
					"MSH",
					"SFT",
					"UAC",
					"SDD",
					"SCD"
				};
			}
			return new string[0];
		}
		public override string HL7ENTITY_TYPE_NAME { get { return "SDR_S31"; } }
		/// <summary>
		/// Runs once before the type is first used, giving SetupStaticPropertyMap the shared
		/// dictionary and typeof(SDR_S31).
		/// </summary>
		static SDR_S31()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SDR_S31));
		}
		/// <summary>
		/// Writes every non-null segment, whatever the version, in the order MSH, SFT entries, UAC,
		/// SDD, SCD entries, then Z segments. Example: MSH, SDD and three SCD with no Z segments
		/// give five entries joined by four carriage returns.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segmentList = new List<string>() ;
			if (MSH != null)
			{
				segmentList.Add(MSH.GetER7(options));
			}
			// Null and empty arrays add nothing; otherwise each element adds one entry, in array
			// order.
			if (SFT != null && SFT.Length > 0)
			{
				for (int i = 0 ; i < SFT.Length; i++)
				{
					segmentList.Add(SFT[i].GetER7(options));
				}
			}
			if (UAC != null)
			{
				segmentList.Add(UAC.GetER7(options));
			}
			if (SDD != null)
			{
				segmentList.Add(SDD.GetER7(options));
			}
			if (SCD != null && SCD.Length > 0)
			{
				for (int i = 0 ; i < SCD.Length; i++)
				{
					segmentList.Add(SCD[i].GetER7(options));
				}
			}
			segmentList.AddRange(GetZSegmentsER7(options));
			return String.Join("\r", segmentList.ToArray());
		}

	}
}
