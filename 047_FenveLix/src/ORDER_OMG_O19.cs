/*
 * Represents the ORDER group of an OMG^O19 message and converts it between segment text lines and
 * typed segment and sub-group properties. ConsumeTextSegmentsForGroup fills the properties from a
 * shared stack of segment lines in one fixed sequence. CanConsume checks whether a given line can
 * open this group. GetER7 writes the filled properties back out in that same parse sequence. A
 * static dictionary is filled once from the HL7Field attributes on the properties and is shared by
 * every instance; the base class reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix {
	/// <summary>
	/// Each property carries one HL7Field attribute per supported version, giving its number,
	/// repeat flag, required flag and entity name. A version with no attribute on a property has no
	/// entry for that property, so the attribute lists below set which members apply to which
	/// version.
	/// </summary>
	[DataContract]
	public class ORDER_OMG_O19 : AbstractGroup {

		/// <summary>
		/// ORC is marked required in every version listed, so CanConsume settles on the ORC check
		/// alone when IsRequired reports it required.
		/// </summary>
		[DataMember][PropertyClassification("44 ORC", 44)]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

		[DataMember][PropertyClassification("45 OBR", 45)]
		[HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }

		/// <summary>
		/// NTE, DG1, FT1, CTI, ROL and PRT are repeating segments held as arrays, while ORC, OBR,
		/// CTD and BLG are single segments.
		/// </summary>
		[DataMember][PropertyClassification("4 NTE", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		[DataMember][PropertyClassification("52 CTD", 52)]
		[HL7Field(HL7Version.v24, 52, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "CTD")]
		public CTD CTD { get; set; }

		[DataMember][PropertyClassification("56 DG1", 56)]
		[HL7Field(HL7Version.v24, 56, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }

		/// <summary>
		/// The v24 attribute marks this group as non-repeating, while v25 and later mark it
		/// repeating; the property is an array in every case.
		/// </summary>
		[DataMember][PropertyClassification("59 OBSERVATION", 59)]
		[HL7Field(HL7Version.v24, 59, HL7Repeat.False, HL7Required.False, "OBSERVATION_OMG_O19")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMG_O19")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMG_O19")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMG_O19")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMG_O19")]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMG_O19")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMG_O19")]
		public OBSERVATION_OMG_O19[] OBSERVATION { get; set; }

		/// <summary>
		/// There is no v24 attribute here, so TIMING is declared only for v25 through v281.
		/// </summary>
		[DataMember][PropertyClassification("23 TIMING", 23)]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "TIMING_OMG_O19")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "TIMING_OMG_O19")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "TIMING_OMG_O19")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "TIMING_OMG_O19")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "TIMING_OMG_O19")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "TIMING_OMG_O19")]
		public TIMING_OMG_O19[] TIMING { get; set; }

		/// <summary>
		/// Like TIMING, SPECIMEN has no v24 attribute.
		/// </summary>
		[DataMember][PropertyClassification("35 SPECIMEN", 35)]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "SPECIMEN_OMG_O19")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "SPECIMEN_OMG_O19")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.True, HL7Required.False, "SPECIMEN_OMG_O19")]
		[HL7Field(HL7Version.v27, 41, HL7Repeat.True, HL7Required.False, "SPECIMEN_OMG_O19")]
		[HL7Field(HL7Version.v28, 42, HL7Repeat.True, HL7Required.False, "SPECIMEN_OMG_O19")]
		[HL7Field(HL7Version.v281, 42, HL7Repeat.True, HL7Required.False, "SPECIMEN_OMG_O19")]
		public SPECIMEN_OMG_O19[] SPECIMEN { get; set; }

		[DataMember][PropertyClassification("69 PRIOR_RESULT", 69)]
		[HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OMG_O19")]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OMG_O19")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OMG_O19")]
		[HL7Field(HL7Version.v26, 45, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OMG_O19")]
		[HL7Field(HL7Version.v27, 55, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OMG_O19")]
		[HL7Field(HL7Version.v28, 56, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OMG_O19")]
		[HL7Field(HL7Version.v281, 56, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OMG_O19")]
		public PRIOR_RESULT_OMG_O19[] PRIOR_RESULT { get; set; }

		[DataMember][PropertyClassification("114 FT1", 114)]
		[HL7Field(HL7Version.v24, 114, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v25, 68, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v251, 68, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v26, 71, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v27, 84, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v28, 87, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v281, 87, HL7Repeat.True, HL7Required.False, "FT1")]
		public FT1[] FT1 { get; set; }

		[DataMember][PropertyClassification("119 CTI", 119)]
		[HL7Field(HL7Version.v24, 119, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v25, 69, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v251, 69, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v26, 72, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v27, 85, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v28, 88, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v281, 88, HL7Repeat.True, HL7Required.False, "CTI")]
		public CTI[] CTI { get; set; }

		[DataMember][PropertyClassification("123 BLG", 123)]
		[HL7Field(HL7Version.v24, 123, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v25, 70, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v251, 70, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v26, 73, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v27, 86, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v28, 89, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v281, 89, HL7Repeat.False, HL7Required.False, "BLG")]
		public BLG BLG { get; set; }

		/// <summary>
		/// ROL is declared for v26 only.
		/// </summary>
		[DataMember][PropertyClassification("30 ROL", 30)]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }

		/// <summary>
		/// PRT is declared for v27, v28 and v281 only.
		/// </summary>
		[DataMember][PropertyClassification("8 PRT", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }

		/// <summary>
		/// Every call below pops from the same stack, so their sequence must follow the segment
		/// order of the incoming text. TIMING is read between ORC and OBR even though it is
		/// declared further down the class. Moving a call would let an earlier reader take lines
		/// meant for a later one.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
			this.ORC=this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// Sub-groups such as TIMING go through ProcessGroupArray, which parses whole nested
			// groups rather than single segment lines.
			this.TIMING=this.ProcessGroupArray<TIMING_OMG_O19>(availableData, options, "TIMING");
			this.OBR=this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			this.NTE=this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.CTD=this.PopSegmentParseAndCheckRequired<CTD>(availableData, options, "CTD");
			this.DG1=this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			this.OBSERVATION=this.ProcessGroupArray<OBSERVATION_OMG_O19>(availableData, options, "OBSERVATION");
			this.SPECIMEN=this.ProcessGroupArray<SPECIMEN_OMG_O19>(availableData, options, "SPECIMEN");
			this.PRIOR_RESULT=this.ProcessGroupArray<PRIOR_RESULT_OMG_O19>(availableData, options, "PRIOR_RESULT");
			this.FT1=this.PopSegmentParseAndCheckRequiredArray<FT1>(availableData, options, "FT1");
			this.CTI=this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
			this.BLG=this.PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
			this.ROL=this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			this.PRT=this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary>
		/// Checks candidate members one at a time, matching segments by a case-insensitive
		/// three-letter prefix and sub-groups through a fresh instance's own CanConsume. A member
		/// is decisive if it matches, or if IsRequired reports it required. In the second case a
		/// failed match ends the search with false. Example: for the line "OBR|1" when ORC is
		/// required, the ORC check fails and the method returns false without reaching OBR. If ORC
		/// were not required, the OBR check would succeed and return true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			var ORC_canConsume=availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			// The check sequence here is ORC, OBR, NTE, CTD, DG1, OBSERVATION, TIMING, and so on.
			// This differs from the parse sequence, where TIMING comes second.
			if(IsRequired("ORC", options.Version) || ORC_canConsume) return ORC_canConsume;
			var OBR_canConsume=availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("OBR", options.Version) || OBR_canConsume) return OBR_canConsume;
			var NTE_canConsume=availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || NTE_canConsume) return NTE_canConsume;
			var CTD_canConsume=availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("CTD", options.Version) || CTD_canConsume) return CTD_canConsume;
			var DG1_canConsume=availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("DG1", options.Version) || DG1_canConsume) return DG1_canConsume;
			// A throwaway sub-group instance is created only to ask whether the line could start
			// that group; it is not kept.
			var OBSERVATION_canConsume=new OBSERVATION_OMG_O19().CanConsume(availableData, options);
			if(IsRequired("OBSERVATION", options.Version) || OBSERVATION_canConsume) return OBSERVATION_canConsume;
			var TIMING_canConsume=new TIMING_OMG_O19().CanConsume(availableData, options);
			if(IsRequired("TIMING", options.Version) || TIMING_canConsume) return TIMING_canConsume;
			var SPECIMEN_canConsume=new SPECIMEN_OMG_O19().CanConsume(availableData, options);
			if(IsRequired("SPECIMEN", options.Version) || SPECIMEN_canConsume) return SPECIMEN_canConsume;
			var PRIOR_RESULT_canConsume=new PRIOR_RESULT_OMG_O19().CanConsume(availableData, options);
			if(IsRequired("PRIOR_RESULT", options.Version) || PRIOR_RESULT_canConsume) return PRIOR_RESULT_canConsume;
			var FT1_canConsume=availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("FT1", options.Version) || FT1_canConsume) return FT1_canConsume;
			var CTI_canConsume=availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("CTI", options.Version) || CTI_canConsume) return CTI_canConsume;
			var BLG_canConsume=availableData.StartsWith("BLG", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("BLG", options.Version) || BLG_canConsume) return BLG_canConsume;
			var ROL_canConsume=availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ROL", options.Version) || ROL_canConsume) return ROL_canConsume;
			var PRT_canConsume=availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PRT", options.Version) || PRT_canConsume) return PRT_canConsume;
			// This is reached only when no member matched and none was reported required. An
			// example is a line such as "PID|..." when all members are optional for the version.
			return false;
		}

		/// <summary>
		/// Hands the shared static map to the base class, which uses it for the per-version
		/// required lookups such as IsRequired.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string HL7ENTITY_TYPE_NAME => "ORDER";

		/// <summary>
		/// Shared by all instances and filled once in the static constructor, then only read
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Runs once, before the type is first used, so the map is ready before any instance parses
		/// or checks a line. SetupStaticPropertyMap receives this type so that it can read the
		/// attributes declared on its properties.
		/// </summary>
		static ORDER_OMG_O19() {
			SEGMENT_VERSION_REQUIRED_MAP=new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OMG_O19));
		}

		/// <summary>
		/// Serializes the group to ER7 text. Each filled member is written in the same sequence
		/// ConsumeTextSegmentsForGroup reads them, so text this method produces can be read back in
		/// that order. Null single members, null or empty arrays, and members whose own output is
		/// null or empty are skipped. Array entries themselves are used without a null check, so
		/// each entry must be non-null.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			var builder = new List<string>();
			// Single segments are written only if present and only if they produce non-empty text.
			// This keeps empty lines out of the joined result.
			if(this.ORC!=null) {
				var val = this.ORC.GetER7(options);
				if(!string.IsNullOrEmpty(val)) {
					builder.Add(val);
				}
			}
			// Repeating members are written entry by entry in array order. The Length check only
			// skips the loop; an empty array would add nothing anyway.
			if(this.TIMING!=null && this.TIMING.Length>0) {
				for(int cc=0; cc<this.TIMING.Length; cc++) {
					var val = this.TIMING[cc].GetER7(options);
					if(!string.IsNullOrEmpty(val)) {
						builder.Add(val);
					}
				}
			}
			if(this.OBR!=null) {
				var val = this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(val)) {
					builder.Add(val);
				}
			}
			if(this.NTE!=null && this.NTE.Length>0) {
				for(int cc=0; cc<this.NTE.Length; cc++) {
					var val = this.NTE[cc].GetER7(options);
					if(!string.IsNullOrEmpty(val)) {
						builder.Add(val);
					}
				}
			}
			if(this.CTD!=null) {
				var val = this.CTD.GetER7(options);
				if(!string.IsNullOrEmpty(val)) {
					builder.Add(val);
				}
			}
			if(this.DG1!=null && this.DG1.Length>0) {
				for(int cc=0; cc<this.DG1.Length; cc++) {
					var val = this.DG1[cc].GetER7(options);
					if(!string.IsNullOrEmpty(val)) {
						builder.Add(val);
					}
				}
			}
			if(this.OBSERVATION!=null && this.OBSERVATION.Length>0) {
				for(int cc=0; cc<this.OBSERVATION.Length; cc++) {
					var val = this.OBSERVATION[cc].GetER7(options);
					if(!string.IsNullOrEmpty(val)) {
						builder.Add(val);
					}
				}
			}
			if(this.SPECIMEN!=null && this.SPECIMEN.Length>0) {
				for(int cc=0; cc<this.SPECIMEN.Length; cc++) {
					var val = this.SPECIMEN[cc].GetER7(options);
					if(!string.IsNullOrEmpty(val)) {
						builder.Add(val);
					}
				}
			}
			if(this.PRIOR_RESULT!=null && this.PRIOR_RESULT.Length>0) {
				for(int cc=0; cc<this.PRIOR_RESULT.Length; cc++) {
					var val = this.PRIOR_RESULT[cc].GetER7(options);
					if(!string.IsNullOrEmpty(val)) {
						builder.Add(val);
					}
				}
			}
			if(this.FT1!=null && this.FT1.Length>0) {
				for(int cc=0; cc<this.FT1.Length; cc++) {
					var val = this.FT1[cc].GetER7(options);
					if(!string.IsNullOrEmpty(val)) {
						builder.Add(val);
					}
				}
			}
			if(this.CTI!=null && this.CTI.Length>0) {
				for(int cc=0; cc<this.CTI.Length; cc++) {
					var val = this.CTI[cc].GetER7(options);
					if(!string.IsNullOrEmpty(val)) {
						builder.Add(val);
					}
				}
			}
			if(this.BLG!=null) {
				var val = this.BLG.GetER7(options);
				if(!string.IsNullOrEmpty(val)) {
					builder.Add(val);
				}
			}
			if(this.ROL!=null && this.ROL.Length>0) {
				for(int cc=0; cc<this.ROL.Length; cc++) {
					var val = this.ROL[cc].GetER7(options);
					if(!string.IsNullOrEmpty(val)) {
						builder.Add(val);
					}
				}
			}
			if(this.PRT!=null && this.PRT.Length>0) {
				for(int cc=0; cc<this.PRT.Length; cc++) {
					var val = this.PRT[cc].GetER7(options);
					if(!string.IsNullOrEmpty(val)) {
						builder.Add(val);
					}
				}
			}
			// Segments are separated by a carriage return, not a newline. Example: ORC giving
			// "ORC|NW", OBR giving "OBR|1" and every other member empty yields "ORC|NW\rOBR|1". If
			// nothing produced text, String.Join on the empty array returns an empty string.
			return String.Join("\r", builder.ToArray());
		}
	}
}
