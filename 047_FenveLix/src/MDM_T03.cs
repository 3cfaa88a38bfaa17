/*
 * Models one MDM T03 message and converts it between segment text lines and properties. Each
 * segment property carries per-version position, repeat and required attributes.
 * ConsumeTextSegments fills the properties from a stack of segment text lines in the order the
 * chosen HL7 version expects, and GetER7 writes them back out as carriage-return-separated text.
 * The static constructor builds one name-to-required map from the class, and every instance hands
 * out that shared map through MAP_OF_SEGMENT_TO_REQUIRED. ConsumeTextSegments never reads MSH,
 * while the constructor sets MSH's message type and GetER7 writes MSH first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
	/// <summary>
	/// Marked DataContract, so only the members tagged DataMember below take part in data-contract
	/// serialization.
	/// </summary>
	[DataContract]
	public class MDM_T03 : AbstractMessage
	{
		/// <summary>
		/// Shared by every instance: it is filled once by the static constructor and returned by
		/// MAP_OF_SEGMENT_TO_REQUIRED, so any change to it affects all MDM_T03 objects.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		public MDM_T03()
		{
			// MSH comes from the base type; if it is still null here, the message code and trigger
			// event are never stamped, and GetER7 will also leave MSH out.
			if (this.MSH != null) {
				this.MSH.MessageType = new MSG() { MessageCode = "MDM", TriggerEvent = "T03" };
			}
		}

		/// <summary>
		/// Each HL7Field gives the position for one version. EVN is at 2 in v23 to v24, moves to 3
		/// in v25 and v251 where SFT takes position 2, and moves to 4 from v26 where UAC takes
		/// position 3.
		/// </summary>
		[DataMember]
		[PropertyClassification("EVN", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		public EVN EVN { get; set; }

		/// <summary>
		/// Shifts the same way as EVN: position 3, then 4 once SFT exists, then 5 once UAC exists.
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		[DataMember]
		[PropertyClassification("PV1", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }

		[DataMember]
		[PropertyClassification("TXA", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		public TXA TXA { get; set; }

		/// <summary>
		/// Repeating and optional, declared only from v25; the v23 to v24 parsing branches never
		/// assign it, so it keeps its default there.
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
		/// Repeating optional group whose element type COMMON_ORDER_MDM_T01 is used as is for this
		/// message; its position moves from 6 to 7 from v26, when UAC is inserted ahead of it.
		/// </summary>
		[DataMember]
		[PropertyClassification("COMMON_ORDER", 6)]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		public COMMON_ORDER_MDM_T01[] COMMON_ORDER { get; set; }

		/// <summary>
		/// Single optional segment declared only from v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// Repeating optional segment declared only from v27 and read after TXA.
		/// </summary>
		[DataMember]
		[PropertyClassification("CON", 17)]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CON")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CON")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CON")]
		public CONTYPE[] CON { get; set; }

		/// <summary>
		/// Fills the properties from availableData for options.Version and returns that same stack.
		/// The version checks are separate ifs, but at most one can equal options.Version, so at
		/// most one block runs. A version not listed parses no named segment and goes straight to
		/// the Z-segment step.
		/// </summary>
		internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
		{
			// v23, v231 and v24 read the same four required segments and no optional ones.
			if (HL7Version.v23 == options.Version)
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			if (HL7Version.v231 == options.Version)
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			if (HL7Version.v24 == options.Version)
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			if (HL7Version.v25 == options.Version)
			{
				// SFT is popped first here, as its position is 2 in the attributes.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				// All calls share one stack, so their order must follow the segment order in the
				// text; the order group sits between PV1 and TXA in every version that has it.
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			if (HL7Version.v251 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			if (HL7Version.v26 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// From v26 UAC is read between SFT and EVN, matching its position 3 in the
				// attributes.
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			if (HL7Version.v27 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				// CON exists only from v27, and CON segments are read after TXA.
				CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
			}
			if (HL7Version.v28 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
			}
			if (HL7Version.v281 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
			}
			// availableData can be null only if the caller passed null, since the helpers receive
			// the reference and cannot replace it; an empty stack skips the Z-segment step.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the caller's own stack object, not a new one.
			return availableData;
		}

		/// <summary>
		/// Every instance returns the one static map built in the static constructor.
		/// </summary>
		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Builds a new array on each call, so callers may change it, and an unlisted version gets
		/// an empty array. Names are grouped by version rather than text order: SFT is listed after
		/// TXA here, though it is parsed and written before EVN.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA" };
			}
			else if (HL7Version.v231 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA" };
			}
			else if (HL7Version.v24 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA" };
			}
			else if (HL7Version.v25 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE" };
			}
			else if (HL7Version.v251 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE" };
			}
			else if (HL7Version.v26 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC" };
			}
			else if (HL7Version.v27 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
			}
			else if (HL7Version.v28 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
			}
			else if (HL7Version.v281 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
			}
			return new string[0];
		}

		public override String HL7ENTITY_TYPE_NAME
		{
			// Fixed for all instances, independent of version.
			get { return "MDM_T03"; }
		}

		/// <summary>
		/// Runs once before the type is first used, so the map is filled before any instance or
		/// MAP_OF_SEGMENT_TO_REQUIRED reads it; SetupStaticPropertyMap is given typeof(MDM_T03) to
		/// fill it for this class.
		/// </summary>
		static MDM_T03()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MDM_T03));
		}

		/// <summary>
		/// Output order is MSH, the SFTs, UAC, EVN, PID, PV1, the order groups, TXA, the CONs, then
		/// the custom segments. Null properties and empty arrays are skipped rather than written as
		/// blank lines.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			// Each entry is one segment's text, and each array element adds its own entry.
			List<String> m = new List<String>();
			if (this.MSH != null)
			{
				m.Add(this.MSH.GetER7(options));
			}
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int XForIndex1 = 0; XForIndex1 < SFT.Length; XForIndex1++)
				{
					m.Add(SFT[XForIndex1].GetER7(options));
				}
			}
			if (this.UAC != null)
			{
				m.Add(UAC.GetER7(options));
			}
			if (this.EVN != null)
			{
				m.Add(EVN.GetER7(options));
			}
			if (this.PID != null)
			{
				m.Add(PID.GetER7(options));
			}
			if (this.PV1 != null)
			{
				m.Add(PV1.GetER7(options));
			}
			if (this.COMMON_ORDER != null && this.COMMON_ORDER.Length > 0)
			{
				for (int XForIndex2 = 0; XForIndex2 < COMMON_ORDER.Length; XForIndex2++)
				{
					m.Add(COMMON_ORDER[XForIndex2].GetER7(options));
				}
			}
			if (this.TXA != null)
			{
				m.Add(TXA.GetER7(options));
			}
			if (this.CON != null && this.CON.Length > 0)
			{
				for (int XForIndex3 = 0; XForIndex3 < CON.Length; XForIndex3++)
				{
					m.Add(CON[XForIndex3].GetER7(options));
				}
			}
			// Custom segments always come after CON, whatever the version.
			m.AddRange(GetZSegmentsER7(options));
			// Joined with carriage returns, with no trailing separator: MSH, EVN, PID, PV1 and TXA
			// alone give five segments with four "\r" between them, and an empty list gives an
			// empty string.
			return String.Join("\r", m.ToArray());
		}
	}
}
