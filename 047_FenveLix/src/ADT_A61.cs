/*
 * Represents one ADT A61 message as segment properties and converts it between
 * carriage-return-separated text and objects. Parsing runs through ConsumeTextSegments: it pops
 * segments off a shared stack in the fixed order for the requested version, then passes any lines
 * that remain to the Z-segment step. Writing runs through GetER7, which emits whichever segments
 * are set in one fixed order and joins them with carriage returns. Each property's HL7Field
 * attributes give, per version from 2.4 to 2.8.1, a position, whether the segment repeats and
 * whether it is required. The static constructor fills the required-segment map once, and
 * MAP_OF_SEGMENT_TO_REQUIRED exposes it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// MSH is used here but not declared, so it comes from AbstractMessage; DataMember on each
    /// segment property makes DataContract serialization include that segment.
    /// </summary>
    [DataContract]
	public class ADT_A61 : AbstractMessage {
		/// <summary>
		/// This map is shared by every instance and is returned by reference from
		/// MAP_OF_SEGMENT_TO_REQUIRED, so a change made through that property is seen by all
		/// ADT_A61 objects.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// The base constructor runs before this body, so MSH holds whatever the base left there.
		/// </summary>
		public ADT_A61()
		{
			// When MSH is null, the message code and trigger event stay unset and nothing else
			// sets them here.
			if (MSH != null)
			{
				MSH.MessageType = new MSG
				{
					MessageCode = "ADT",
					TriggerEvent = "A61"
				};
			}
		}

		/// <summary>
		/// EVN is required in every listed version, but its position moves: 2 in 2.4, 3 in 2.5 and
		/// 2.5.1, 4 from 2.6. In the shown attributes, SFT takes position 2 from 2.5 and UAC takes
		/// position 3 from 2.6.
		/// </summary>
		[DataMember]
		[PropertyClassification("EVN", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		public EVN EVN { get; set; }

		[DataMember]
		[PropertyClassification("PID", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		[DataMember]
		[PropertyClassification("PD1", 5)]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		[DataMember]
		[PropertyClassification("PV1", 7)]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }

		/// <summary>
		/// This is an array because the attributes mark ROL as repeating and optional. GetER7
		/// writes each element in order and writes nothing when the array is null or empty.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROL", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }

		[DataMember]
		[PropertyClassification("PV2", 14)]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }

		/// <summary>
		/// SFT has no 2.4 attribute, and the 2.4 parse block never sets it, but GetER7 still writes
		/// it if a caller set it.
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
		/// UAC is listed only from 2.6, and parsing reads it only in the 2.6 to 2.8.1 blocks, as a
		/// single optional segment.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// Fills the segment properties from the top of availableData, in the order the matching
		/// version block gives. It returns the same stack with whatever the pops and the Z-segment
		/// step left on it. At most one block runs because each compares options.Version with a
		/// different value; for an unlisted version no segment property is set here.
		/// </summary>
		internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v24 == options.Version)
			{
				// The four segments from 2.4 are read in the same order in every version. SFT is
				// added from 2.5 and UAC from 2.6, both before EVN.
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			}
			// The 2.5 and 2.5.1 blocks read the same sequence: the repeating optional SFT first,
			// then the 2.4 order.
			if (HL7Version.v25 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			}
			if (HL7Version.v251 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			}
			// From 2.6, UAC is read right after SFT and before EVN, which matches its attribute
			// position 3.
			if (HL7Version.v26 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			}
			if (HL7Version.v27 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			}
			if (HL7Version.v28 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			}
			if (HL7Version.v281 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			}

			// Only lines left after the version's segments reach the Z-segment step. The null and
			// count checks skip it when there is no stack or nothing remains.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The caller gets back the same stack object it passed in, not a copy, so it can see
			// how much of the input was used.
			return availableData;
		}

		/// <summary>
		/// Returns the static map, so every instance reports the same required-segment table.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Lists the segment names used for this message, with MSH first. It has one entry
		/// per segment kind even when that segment repeats.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version)
		{
			// Each list is the 2.4 order with SFT and then UAC appended after PV2, which is not
			// the order used on read or write. For example, in 2.6 SFT is eighth here but is
			// parsed and written right after MSH.
			if (HL7Version.v24 == version)
			{
				return new String[] {"MSH","EVN","PID","PD1","PV1","ROL","PV2"}; // v2.4
			}
			else if (HL7Version.v25 == version)
			{
				return new String[] {"MSH","EVN","PID","PD1","PV1","ROL","PV2","SFT"}; // v2.5
			}
			else if (HL7Version.v251 == version)
			{
				return new String[] {"MSH","EVN","PID","PD1","PV1","ROL","PV2","SFT"}; // v2.51
			}
			else if (HL7Version.v26 == version)
			{
				return new String[] {"MSH","EVN","PID","PD1","PV1","ROL","PV2","SFT","UAC"}; // v2.6
			}
			else if (HL7Version.v27 == version)
			{
				return new String[] {"MSH","EVN","PID","PD1","PV1","ROL","PV2","SFT","UAC"}; // v2.7
			}
			else if (HL7Version.v28 == version)
			{
				return new String[] {"MSH","EVN","PID","PD1","PV1","ROL","PV2","SFT","UAC"}; // v2.8
			}
			else if (HL7Version.v281 == version)
			{
				return new String[] {"MSH","EVN","PID","PD1","PV1","ROL","PV2","SFT","UAC"}; // v2.81
			}
			// For an unlisted version the caller gets an empty array rather than null, so a loop
			// over the result simply does nothing.
			return new String[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "ADT_A61";
			}
		}
		/// <summary>
		/// Runs once, before the first instance is created or a static member is used, so the map
		/// is filled before any instance can return it.
		/// </summary>
		static ADT_A61()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The map is built from ADT_A61 specifically and stored in this class's own static
			// field, so other message types do not share it.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A61));
		}

		/// <summary>
		/// Writes segments in one fixed order for every version and skips any that are null.
		/// Example: with MSH, two ROL elements and PV2 set, parts becomes [MSH, ROL, ROL, PV2] plus
		/// any Z segments. The result is those four strings joined by "\r", with no trailing
		/// separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<String> parts = new List<String>();
			if (MSH != null)
			{
				parts.Add(MSH.GetER7(options));
			}
			// The Length check only skips an empty array; a null element inside SFT would still be
			// dereferenced by the loop.
			if (SFT != null && SFT.Length > 0)
			{
				for (int i = 0; i < SFT.Length; i++)
				{
					parts.Add(SFT[i].GetER7(options));
				}
			}
			// UAC is written after SFT whenever it is set, even for a version whose parse block
			// never reads it.
			if (UAC != null)
			{
				parts.Add(UAC.GetER7(options));
			}
			if (EVN != null)
			{
				parts.Add(EVN.GetER7(options));
			}
			if (PID != null)
			{
				parts.Add(PID.GetER7(options));
			}
			if (PD1 != null)
			{
				parts.Add(PD1.GetER7(options));
			}
			if (PV1 != null)
			{
				parts.Add(PV1.GetER7(options));
			}
			if (ROL != null && ROL.Length > 0)
			{
				for (int i = 0; i < ROL.Length; i++)
				{
					parts.Add(ROL[i].GetER7(options));
				}
			}
			if (PV2 != null)
			{
				parts.Add(PV2.GetER7(options));
			}
			// Z segments always come last, after PV2, in the order GetZSegmentsER7 returns them.
			parts.AddRange(GetZSegmentsER7(options));
			// Segments are separated by a single carriage return; with no segments set and no Z
			// segments, the result is an empty string.
			return string.Join("\r", parts.ToArray());
		}
	}
}
