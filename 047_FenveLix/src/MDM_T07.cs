/*
 * Models the MDM T07 message as segment properties whose HL7Field attributes record, for each HL7
 * version from 2.3 to 2.8.1, the segment's position, whether it repeats and whether it is
 * required. ConsumeTextSegments fills those properties by popping segment text off a stack in the
 * order the active version defines, then passes whatever is left to Z-segment handling. GetER7 in
 * the partial class writes the same properties back out in a matching order. A static map, built
 * once from the type, is shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED, while
 * GetSegmentListForVersion names the segments each version may hold. EVN, PID, PV1 and TXA appear
 * in every listed version; SFT and the COMMON_ORDER group start at 2.5, UAC at 2.6 and CON at 2.7.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public partial class MDM_T07 : AbstractMessage
	{
		/// <summary>
		/// Because the dictionary is static, one instance serves every MDM_T07 object. It is filled
		/// only in the static constructor below and is handed out as-is by
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		static MDM_T07()
		{
			// A static constructor runs once, before the type is first used, so the map is filled
			// before any instance can read it through MAP_OF_SEGMENT_TO_REQUIRED. Passing
			// typeof(MDM_T07) builds the map from this class's own type.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MDM_T07));
		}

		public MDM_T07()
		{
			// The MDM/T07 message type is stamped only if MSH already exists when this constructor
			// body runs. If MSH is null, nothing is set and no exception is thrown.
			if (MSH!=null) {
				// A new MSG object replaces whatever MessageType MSH held before, so any earlier
				// code or event values are dropped.
				MSH.MessageType = new MSG() { MessageCode = "MDM", TriggerEvent = "T07" };
			}
		}

		/// <summary>
		/// HL7v2.3 [2]-2.3.1[2]-2.4[2]-2.5[2]-2.5.1[2]-2.6[2]-2.7[2]-2.8[2]-2.8.1[2] [EVN]
		/// </summary>
		[DataMember()]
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
		/// HL7v2.3 [3]-2.3.1[3]-2.4[3]-2.5[4]-2.5.1[4]-2.6[5]-2.7[5]-2.8[5]-2.8.1[5] [PID]
		/// </summary>
		[DataMember()]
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
		
		/// <summary>
		/// HL7v2.3 [4]-2.3.1[4]-2.4[4]-2.5[5]-2.5.1[5]-2.6[6]-2.7[6]-2.8[6]-2.8.1[6] [PV1]
		/// </summary>
		[DataMember()]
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
		
		/// <summary>
		/// HL7v2.3 [5]-2.3.1[5]-2.4[5]-2.5[15]-2.5.1[15]-2.6[16]-2.7[16]-2.8[16]-2.8.1[16] [TXA]
		/// </summary>
		[DataMember()]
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
		/// HL7v2.5 [2]-2.5.1[2]-2.6[2]-2.7[2]-2.8[2]-2.8.1[2] [SFT]
		/// </summary>
		[DataMember()]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		
		/// <summary>
		/// HL7v2.5 [6]-2.5.1[6]-2.6[7]-2.7[7]-2.8[7]-2.8.1[7] [{ | Group: COMMON_ORDER_MDM_T01
		/// </summary>
		[DataMember()]
		[PropertyClassification("COMMON_ORDER", 6)]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		public COMMON_ORDER_MDM_T01[] COMMON_ORDER { get; set; }
		
		/// <summary>
		/// HL7v2.6 [3]-2.7[3]-2.8[3]-2.8.1[3] [UAC]
		/// </summary>
		[DataMember()]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		
		/// <summary>
		/// HL7v2.7 [17]-2.8[17]-2.8.1[17] [{ CON }]
		/// </summary>
		[DataMember()]
		[PropertyClassification("CON", 17)]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CON")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CON")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CON")]
		public CONTYPE[] CON { get; set; }
 
 		/// <summary>
 		/// The stack must hold the body segments with the first expected one on top: EVN up to 2.4,
 		/// SFT from 2.5. Each pop narrows what later reads see, so the order of the calls below is
 		/// the order segments must arrive in. The same stack object is returned, holding whatever
 		/// was not consumed.
 		/// </summary>
 		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) 
		{ 
			// Each block tests the version for equality, so one block at most runs. For a version
			// outside the nine listed, no property is set and only the Z-segment step below can
			// consume data. Versions 2.3, 2.3.1 and 2.4 read the same four segments in the same
			// order.
			if (HL7Version.v23 == options.Version) {
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				// In these early versions TXA follows PV1 directly, with no order group in
				// between.
				this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			if (HL7Version.v231 == options.Version) {
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			if (HL7Version.v24 == options.Version) {
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			// From 2.5 on, SFT comes before EVN and the repeating COMMON_ORDER group precedes TXA
			// here, as the attribute positions place the group before TXA; the parse order below
			// is what decides where they are read from.
			if (HL7Version.v25 == options.Version) {
				// SFT is read as an array, first in the body, because its attributes mark it as
				// repeating from 2.5 on.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				// The group goes through ProcessGroupArray rather than a single-segment pop
				// because each element spans several segments. From 2.5 on, the version's segment
				// list adds ORC, TQ1, TQ2, OBR and NTE, and no property here holds them on their
				// own. This assignment drops the this. prefix but sets the same property.
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			if (HL7Version.v251 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			// 2.6 adds the optional single UAC segment after SFT.
			if (HL7Version.v26 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read between SFT and EVN, which is also where GetER7 writes it back, so a
				// parse followed by a write keeps it in place.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			}
			if (HL7Version.v27 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				// CON is read last, after TXA, as an array. GetER7 also writes CON last, just
				// before the Z segments, so a round trip keeps it at the end.
				CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
			}
			if (HL7Version.v28 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
			}
			if (HL7Version.v281 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
			}
			// This step is skipped when the stack is null or already empty, so a message fully
			// consumed by the version block never reaches Z-segment handling.
			if (availableData!=null && availableData.Count > 0) 
			{ 
				ConsumeZSegmentsFromText(availableData, options); 
			} 
			return availableData; 
		} 

		/// <summary>
		/// Returns the static map itself, not a copy, so any change made through this property is
		/// seen by every instance.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
		{ 
			get 
			{ 
				return SEGMENT_VERSION_REQUIRED_MAP; 
			} 
		} 

		/// <summary>
		/// Returns the segment names a version may contain, with the order group's segments
		/// flattened in. The order here differs from the parse order: SFT, for example, is listed
		/// after TXA. For example, 2.6 yields 12 names: the 11 names of 2.5 plus UAC.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{ 
			if (HL7Version.v23 == version) 
			{ 
				// Versions 2.3, 2.3.1 and 2.4 return the same five names: MSH plus the four
				// required body segments.
				return new string[] {"MSH","EVN","PID","PV1","TXA" }; 
			} 
			else if (HL7Version.v231 == version) 
			{ 
				return new string[] {"MSH","EVN","PID","PV1","TXA" }; 
			} 
			else if (HL7Version.v24 == version) 
			{ 
				return new string[] {"MSH","EVN","PID","PV1","TXA" }; 
			} 
			else if (HL7Version.v25 == version) 
			{ 
				// Versions 2.5 and 2.5.1 add SFT and the five order-group segment names, giving 11
				// names.
				return new string[] {"MSH","EVN","PID","PV1","TXA","SFT","ORC","TQ1","TQ2","OBR","NTE" }; 
			} 
			else if (HL7Version.v251 == version) 
			{ 
				return new string[] {"MSH","EVN","PID","PV1","TXA","SFT","ORC","TQ1","TQ2","OBR","NTE" }; 
			} 
			else if (HL7Version.v26 == version) 
			{ 
				return new string[] {"MSH","EVN","PID","PV1","TXA","SFT","ORC","TQ1","TQ2","OBR","NTE","UAC" }; 
			} 
			else if (HL7Version.v27 == version) 
			{ 
				// Versions 2.7 through 2.8.1 add CON to the 2.6 list, giving 13 names.
				return new string[] {"MSH","EVN","PID","PV1","TXA","SFT","ORC","TQ1","TQ2","OBR","NTE","UAC","CON" }; 
			} 
			else if (HL7Version.v28 == version) 
			{ 
				return new string[] {"MSH","EVN","PID","PV1","TXA","SFT","ORC","TQ1","TQ2","OBR","NTE","UAC","CON" }; 
			} 
			else if (HL7Version.v281 == version) 
			{ 
				return new string[] {"MSH","EVN","PID","PV1","TXA","SFT","ORC","TQ1","TQ2","OBR","NTE","UAC","CON" }; 
			} 
			else
			{ 
				// An unrecognized version gets an empty array rather than null, so callers can
				// loop over the result without a null check.
				return new string[] { }; 
			} 
		} 

		public override string HL7ENTITY_TYPE_NAME { 
			// The same name string is returned for every version.
			get { return "MDM_T07"; } 
		} 
	}
}
