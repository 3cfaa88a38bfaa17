/*
 * Models an MDM message with trigger T01 and converts it between parsed segment objects and ER7
 * text. ConsumeTextSegments pops lines from a stack in an order chosen by the HL7 version. Every
 * listed version reads EVN, PID, PV1 and TXA. From v25 on, SFT and then UAC are read ahead of them
 * and the COMMON_ORDER group sits between PV1 and TXA, and from v27 on CON follows TXA. Leftover
 * lines go to the Z-segment reader. GetER7 writes the properties back in one fixed order whatever
 * the version, and a static map built once for the type is shared by all instances.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenveLix {

	[DataContract]
	public class MDM_T01 : AbstractMessage
	{
		/// <summary>
		/// One dictionary for the whole type, filled by the static constructor.
		/// MAP_OF_SEGMENT_TO_REQUIRED returns this same object to every instance, so a change to it
		/// affects all MDM_T01 messages.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		public MDM_T01()
		{
			// MSH comes from the base class. If it is null when this runs, the message code and
			// trigger are not set, and nothing else in this class sets them.
			if(MSH != null)
			{
				MSH.MessageType = new MSG() {
				MessageCode = "MDM",
				TriggerEvent = "T01"};
			
			}
		}
		
		/// <summary>
		/// EVN's position is 2 in v23 through v24, 3 in v25 and v251, and 4 from v26 on, moving
		/// back one step for each of SFT and then UAC that newer versions place ahead of it.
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
		public EVN EVN {get;set;}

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
		public PID PID {get;set;}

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
		public PV1 PV1 {get;set;}

		/// <summary>
		/// From v25 TXA's position jumps to 15 and then 16, after the COMMON_ORDER group at 6 or 7.
		/// ConsumeTextSegments follows the same order by reading the group before TXA.
		/// </summary>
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
		public TXA TXA {get;set;}

		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT {get;set;}

		/// <summary>
		/// A repeating group rather than a single segment, parsed through ProcessGroupArray and
		/// present only from v25 on. The attribute names the group type COMMON_ORDER_MDM_T01, while
		/// the parse call passes the shorter name COMMON_ORDER.
		/// </summary>
		[DataMember]
		[PropertyClassification("COMMON_ORDER", 6)]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		public COMMON_ORDER_MDM_T01[] COMMON_ORDER {get;set;}

		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC {get;set;}

		/// <summary>
		/// The property is named CON but holds CONTYPE objects. Only v27, v28 and v281 read it, as
		/// an array after TXA, while GetER7 writes it whenever it is set.
		/// </summary>
		[DataMember]
		[PropertyClassification("CON", 17)]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CON")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CON")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CON")]
		public CONTYPE[] CON {get;set;}

		/// <summary>
		/// Only one block runs, since each tests the same Version value. A version outside v23 to
		/// v281 pops nothing here and sends every line to ConsumeZSegmentsFromText. The v23, v231
		/// and v24 blocks are identical, as are v25 and v251, and v27 through v281. A change to one
		/// version's order has twins among the other blocks and a counterpart in GetER7.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
				if (HL7Version.v23 == options.Version) {
				
		// The four required segments are read first in every version, apart from SFT, UAC and the
		// COMMON_ORDER group ahead of TXA. Their order here must match the order in GetER7, or a
		// round trip would reorder the segments.
		EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

		PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

		TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
		}
		if (HL7Version.v231 == options.Version) {
				
		EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

		PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

		TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
		}
		if (HL7Version.v24 == options.Version) {
				
		EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

		PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

		TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
		}
		if (HL7Version.v25 == options.Version) {

		// SFT comes before the required ones. The array reader takes as many consecutive SFT lines
		// as are on top.
		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				
		EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

		PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

		// The group is read between PV1 and TXA, so its lines are taken off the stack before TXA
		// is looked for. Moving this call after TXA would change which line the TXA read meets on
		// top.
		COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");

		TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
		}
		if (HL7Version.v251 == options.Version) {

		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				
		EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

		PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

		COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");

		TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
		}
		if (HL7Version.v26 == options.Version) {

		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

		// UAC is read right after SFT, as its attribute position (3) says. The read order here, not
		// the attribute number, decides which line is consumed next.
		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				
		EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

		PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

		COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");

		TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
		}
		if (HL7Version.v27 == options.Version) {

		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				
		EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

		PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

		COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");

		TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");

		// CON is read last and only in v27 and later. In earlier versions a CON line is not read
		// by any block and so reaches the Z-segment step.
		CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
		}
		if (HL7Version.v28 == options.Version) {

		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				
		EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

		PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

		COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");

		TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");

		CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
		}
		if (HL7Version.v281 == options.Version) {

		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				
		EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");

		PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

		COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");

		TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");

		CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
		}

			// If we have unparsed strings after all that remain, consume all the z segments and see what we can see.
			if (availableData != null && availableData.Count > 0)
			{
				// Any lines left, including segments the chosen version does not read, such as CON
				// before v27, pass through this call before the stack is handed back.
				ConsumeZSegmentsFromText(availableData, options);
			}

			// return unparsed data
			return availableData;

		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
		/// <summary>
		/// MSH comes first, but the rest is not the read order: TXA is listed before SFT and UAC.
		/// From v25 on the list adds ORC, TQ1, TQ2, OBR and NTE, which have no properties in this
		/// class, and v25 is also where the COMMON_ORDER group starts. Unknown versions get an
		/// empty array, and each call builds a new array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version) {
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA" };
			} else if (HL7Version.v231 == version) {
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA" };
			} else if (HL7Version.v24 == version) {
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA" };
			} else if (HL7Version.v25 == version) {
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE" };
			} else if (HL7Version.v251 == version) {
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE" };
			} else if (HL7Version.v26 == version) {
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC" };
			} else if (HL7Version.v27 == version) {
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
			} else if (HL7Version.v28 == version) {
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
			} else if (HL7Version.v281 == version) {
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
			} else return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "MDM_T01"; } }
		/// <summary>
		/// Runs once for the type before first use, filling the shared map from this class's type.
		/// </summary>
		static MDM_T01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MDM_T01));
		}
		/// <summary>
		/// Writes MSH, SFT, UAC, EVN, PID, PV1, COMMON_ORDER, TXA and CON, then the Z segments,
		/// skipping nulls and empty arrays. The order ignores the version in options, so a v23
		/// message with SFT or CON set still emits them. Each COMMON_ORDER element contributes one
		/// string from its own GetER7 call. For example, MSH, EVN, PID, PV1 and TXA give five
		/// strings joined by four carriage returns.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> m = new List<string>();
	
				if (MSH!=null)
				{
					m.Add(MSH.GetER7(options));
				}

				if (SFT!=null && SFT.Length > 0)
				{
					for(int i=0;i<SFT.Length;i++)
					{
						m.Add(SFT[i].GetER7(options));
					}
				}

				if (UAC!=null)
				{
					m.Add(UAC.GetER7(options));
				}

				if (EVN!=null)
				{
					m.Add(EVN.GetER7(options));
				}

				if (PID!=null)
				{
					m.Add(PID.GetER7(options));
				}

				if (PV1!=null)
				{
					m.Add(PV1.GetER7(options));
				}

				if (COMMON_ORDER!=null && COMMON_ORDER.Length > 0)
				{
					for(int i=0;i<COMMON_ORDER.Length;i++)
					{
						m.Add(COMMON_ORDER[i].GetER7(options));
					}
				}

				if (TXA!=null)
				{
					m.Add(TXA.GetER7(options));
				}

				// CON is written last before the Z segments, matching its read after TXA, so that
				// position is kept through a parse and write round trip.
				if (CON!=null && CON.Length > 0)
				{
					for(int i=0;i<CON.Length;i++)
					{
						m.Add(CON[i].GetER7(options));
					}
				}

			// Add all unparsed strings that we know about
			m.AddRange(GetZSegmentsER7(options));
			return String.Join("\r", m.ToArray());
		}
	}
}
