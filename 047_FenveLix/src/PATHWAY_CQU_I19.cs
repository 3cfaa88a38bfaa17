/*
 * Holds one parsed PATHWAY group of a CQU message: a PTH segment, repeated VAR segments, repeated
 * ROLE_PATHWAY_CQU_I19 groups, OBX segments and repeated PATHWAY_OBSERVATION_CQU_I19 groups.
 * CanConsume decides whether a segment line can open this group. ConsumeTextSegmentsForGroup then
 * takes the lines off the shared stack in declared member order. GetER7 emits the members in that
 * same order, separated by carriage returns. Required flags per member and version come from a
 * static map that is filled once from the HL7Field attributes.
 */
using WelriFen;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
namespace FenveLix {
	///<summary>
	///Message segment PATHWAY_CQU_I19: A CQU - Information request PATHWAY
	///</summary>
	[DataContract]
	public class PATHWAY_CQU_I19 : AbstractGroup {
		/// <summary>
		/// One map per class, shared across all instances and populated only by the static
		/// constructor before first use.
		/// </summary>
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		static PATHWAY_CQU_I19() {
			// Passing this class's type means only the PATHWAY_CQU_I19 attributes feed this map.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(PATHWAY_CQU_I19));
		}

		///<summary>
		///Segment PTH PATHWAY_ID (Plan Path)
		///</summary>
		[DataMember]
        [PropertyClassification("141 PTH", 141)]
		[HL7Field(HL7Version.v27, 141, HL7Repeat.False, HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v28, 162, HL7Repeat.False, HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v281, 162, HL7Repeat.False, HL7Required.True,"PTH")]
		public PTH PTH {get; set;}	
	
		///<summary>
		///Segment VAR PATHWAY VARIABLE DATA
		///</summary>
		[DataMember]
        [PropertyClassification("81 VAR", 81)]
		[HL7Field(HL7Version.v27, 81, HL7Repeat.True, HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v28, 87, HL7Repeat.True, HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v281, 87, HL7Repeat.True, HL7Required.False,"VAR")]
		public VAR[] VAR {get; set;}	
	
		///<summary>
		///Group ROLE_PATHWAY
		///</summary>
		[DataMember]
        [PropertyClassification("143 ROLE_PATHWAY", 143)]
		[HL7Field(HL7Version.v27, 143, HL7Repeat.True, HL7Required.False,"ROLE_PATHWAY_CQU_I19")]
		[HL7Field(HL7Version.v28, 164, HL7Repeat.True, HL7Required.False,"ROLE_PATHWAY_CQU_I19")]
		[HL7Field(HL7Version.v281, 164, HL7Repeat.True, HL7Required.False,"ROLE_PATHWAY_CQU_I19")]
		public ROLE_PATHWAY_CQU_I19[] ROLE_PATHWAY {get; set;}	
	
		///<summary>
		///Segment OBX PATHWAY GOAL
		///</summary>
		[DataMember]
        [PropertyClassification("37 OBX", 37)]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False,"OBX")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True,"OBX")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True,"OBX")]
		public OBX[] OBX {get; set;}	
	
		///<summary>
		///Group PATHWAY_OBSERVATION
		///</summary>
		[DataMember]
        [PropertyClassification("174 PATHWAY_OBSERVATION", 174)]
		[HL7Field(HL7Version.v28, 174, HL7Repeat.True, HL7Required.False,"PATHWAY_OBSERVATION_CQU_I19")]
		[HL7Field(HL7Version.v281, 174, HL7Repeat.True, HL7Required.False,"PATHWAY_OBSERVATION_CQU_I19")]
		public PATHWAY_OBSERVATION_CQU_I19[] PATHWAY_OBSERVATION {get; set;}	
	
		/// <summary>
		/// The call order mirrors the segment order of the group. The stack is shared with the
		/// enclosing message, so each helper sees only the lines left after the previous one.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options ) {
			this.PTH = PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
			this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			// Nested groups use ProcessGroupArray, letting ROLE_PATHWAY_CQU_I19 apply its own
			// parsing to the same stack.
			this.ROLE_PATHWAY = ProcessGroupArray<ROLE_PATHWAY_CQU_I19>(availableData, options, "ROLE_PATHWAY");
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.PATHWAY_OBSERVATION = ProcessGroupArray<PATHWAY_OBSERVATION_CQU_I19>(availableData, options, "PATHWAY_OBSERVATION");
		}

		/// <summary>
		/// The first member that is required for options.Version, or that matches the line, decides
		/// the answer. Example: with PTH required, "OBX|1|..." returns false without checking OBX.
		/// With nothing required, "VAR|1|..." passes the PTH test and returns true at the VAR
		/// check.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options) {
			// The comparison ignores case, so lowercase segment ids also match.
			bool segPTHMatch = availableData.StartsWith("PTH",StringComparison.OrdinalIgnoreCase);
			if ( IsRequired("PTH", options.Version) || segPTHMatch )
				return segPTHMatch;
			bool segVARMatch = availableData.StartsWith("VAR",StringComparison.OrdinalIgnoreCase);
			if ( IsRequired("VAR", options.Version) || segVARMatch )
				return segVARMatch;
			// This instance is created only to reuse the nested group's CanConsume and is then
			// dropped.
			ROLE_PATHWAY_CQU_I19 ROLE_PATHWAY_item = new ROLE_PATHWAY_CQU_I19();
			bool groupROLE_PATHWAYMatch = ROLE_PATHWAY_item.CanConsume(availableData, options);
			if ( IsRequired("ROLE_PATHWAY", options.Version) || groupROLE_PATHWAYMatch )
				return groupROLE_PATHWAYMatch;
			// The attributes mark OBX as required for v28 and v281 but not for v27, so the version
			// changes whether this check can end the search.
			bool segOBXMatch = availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase);
			if ( IsRequired("OBX", options.Version) || segOBXMatch )
				return segOBXMatch;
			PATHWAY_OBSERVATION_CQU_I19 PATHWAY_OBSERVATION_item = new PATHWAY_OBSERVATION_CQU_I19();
			bool groupPATHWAY_OBSERVATIONMatch = PATHWAY_OBSERVATION_item.CanConsume(availableData, options);
			if ( IsRequired("PATHWAY_OBSERVATION", options.Version) || groupPATHWAY_OBSERVATIONMatch )
				return groupPATHWAY_OBSERVATIONMatch;
			// Reached only if every member was optional and none matched.
			return false;
		}

		/// <summary>
		/// Gives the base class this type's map for its IsRequired lookups.
		/// </summary>
		protected override Dictionary < string, bool > MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override String HL7ENTITY_TYPE_NAME {
			get {
				// Shares the name "PATHWAY" with other pathway group classes, so it cannot tell
				// the CCU and CQU groups apart.
				return "PATHWAY";
			}
		}

		/// <summary>
		/// Collects member text in parse order, leaving out null arrays and segments that render to
		/// null or empty. Example: PTH plus one OBX gives the PTH text, then a carriage return,
		/// then the OBX text.
		/// </summary>
		public override String GetER7(HL7ParserOptions options) {
			List<string> text = new List<string>();
				if (PTH != null) {
					string textSegment = PTH.GetER7(options);
					if (!String.IsNullOrEmpty(textSegment)) {
						text.Add(textSegment);
					}
				}
					if (VAR != null && VAR.Length > 0) {
						for(int i=0;i<VAR.Length;++i) {
							string textSegment = VAR[i].GetER7(options);
							if (!String.IsNullOrEmpty(textSegment)) {
								text.Add(textSegment);
							}
						}
					}
					// Each nested group contributes its own joined text as one entry.
					if (ROLE_PATHWAY != null && ROLE_PATHWAY.Length > 0) {
						for(int i=0;i<ROLE_PATHWAY.Length;++i) {
							string textSegment = ROLE_PATHWAY[i].GetER7(options);
							if (!String.IsNullOrEmpty(textSegment)) {
								text.Add(textSegment);
							}
						}
					}
					if (OBX != null && OBX.Length > 0) {
						for(int i=0;i<OBX.Length;++i) {
							string textSegment = OBX[i].GetER7(options);
							if (!String.IsNullOrEmpty(textSegment)) {
								text.Add(textSegment);
							}
						}
					}
					if (PATHWAY_OBSERVATION != null && PATHWAY_OBSERVATION.Length > 0) {
						for(int i=0;i<PATHWAY_OBSERVATION.Length;++i) {
							string textSegment = PATHWAY_OBSERVATION[i].GetER7(options);
							if (!String.IsNullOrEmpty(textSegment)) {
								text.Add(textSegment);
							}
						}
					}
			// Carriage return separates segments. An object with no populated members yields an
			// empty string.
			return string.Join("\r",text.ToArray());
		}	
	}
}
