/*
 * Represents a document result group made of an optional EVN, required PID, PV1 and TXA segments,
 * and repeating OBX segments, and converts it between segment text and objects.
 * ConsumeTextSegmentsForGroup takes the five members from a shared stack in that order. CanConsume
 * decides from a single line whether the group can start there. GetER7 writes the members back in
 * the same order. Attributes cover v23 through v26, and a static per-type map set up in the static
 * constructor is returned by MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Linq;
using System.Xml.Serialization;
using System;
using System.ServiceModel;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.CompilerServices;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix{
	[DataContract] public  class RESULT_DOC_T12 : AbstractGroup { 
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 

		
		/// <summary>
		/// Optional in every listed version, so CanConsume can look past it to PID.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "EVN")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "EVN")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "EVN")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "EVN")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "EVN")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "EVN")]
		[PropertyClassification("9 EVN", 9)]
		public EVN EVN { get; set; } 
		
		/// <summary>
		/// Required in each listed version; its position is 11 in v23, 14 in v231 and v24, and 8
		/// from v25 on.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[PropertyClassification("11 PID", 11)]
		public PID PID { get; set; } 
		
		[DataMember]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[PropertyClassification("12 PV1", 12)]
		public PV1 PV1 { get; set; } 
		
		[DataMember]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "TXA")]
		[PropertyClassification("13 TXA", 13)]
		public TXA TXA { get; set; } 
		
		/// <summary>
		/// Repeating and optional, so null and an empty array both mean no OBX lines.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[PropertyClassification("16 OBX", 16)]
		public OBX[] OBX { get; set; } 

		/// <summary>
		/// The five calls share one stack and run in segment order, EVN to OBX. Reordering them
		/// changes which lines each member receives.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) { 
			EVN =  PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			PID =  PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			PV1 =  PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			TXA =  PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			OBX =  PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
		} 

		/// <summary>
		/// Checks the members in order, and the first that is required or matches decides. A line
		/// "PID|1" passes the optional EVN test and returns true at PID. "TXA|1" stops at the PID
		/// test and returns false when PID is required. With PID required, only a line beginning
		/// with EVN or PID can return true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) { 
			bool evnStartsWith = availableData.StartsWith("EVN", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("EVN", options.Version)
				 || evnStartsWith) {
				return evnStartsWith;
			}
			bool pidStartsWith = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("PID", options.Version)
				 || pidStartsWith) {
				return pidStartsWith;
			}
			bool pv1StartsWith = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("PV1", options.Version)
				 || pv1StartsWith) {
				return pv1StartsWith;
			}
			bool txaStartsWith = availableData.StartsWith("TXA", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("TXA", options.Version)
				 || txaStartsWith) {
				return txaStartsWith;
			}
			// Reached only when EVN, PID, PV1 and TXA are all optional for the version and the
			// line starts with none of them.
			bool obxStartsWith = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("OBX", options.Version)
				 || obxStartsWith) { 
				return obxStartsWith;
			}
			return false;
		} 

 		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
 			get { return RESULT_DOC_T12.SEGMENT_VERSION_REQUIRED_MAP; } 
 		}
 
 		public override string HL7ENTITY_TYPE_NAME {
 			get { return "RESULT"; }
 		} 
 		
 		static RESULT_DOC_T12() {
 			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULT_DOC_T12));
 		}

		/// <summary>
		/// Emits EVN, PID, PV1 and TXA when set and non-empty, then each OBX. Example: PID "PID|1",
		/// TXA "TXA|1", one OBX "OBX|1" and the rest null give "PID|1\rTXA|1\rOBX|1".
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
		List<string> segments = new List<string>();

			if (this.EVN != null) {
				string evnGetER7 = this.EVN.GetER7(options);
				if (!string.IsNullOrEmpty(evnGetER7)) {
					segments.Add(evnGetER7);
				}
			}

			if (this.PID != null) {
				string pidGetER7 = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(pidGetER7)) {
					segments.Add(pidGetER7);
				}
			}

			if (this.PV1 != null) {
				string pv1GetER7 = this.PV1.GetER7(options);
				if (!string.IsNullOrEmpty(pv1GetER7)) {
					segments.Add(pv1GetER7);
				}
			}

			if (this.TXA != null) {
				string txaGetER7 = this.TXA.GetER7(options);
				if (!string.IsNullOrEmpty(txaGetER7)) {
					segments.Add(txaGetER7);
				}
			}

			if (this.OBX != null && this.OBX.Length > 0) {
				for (int i = 0; i < this.OBX.Length; i++) {
					string obxGetER7 = this.OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(obxGetER7)) {
						segments.Add(obxGetER7);
					}
				}
			}
			// An empty list yields an empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
