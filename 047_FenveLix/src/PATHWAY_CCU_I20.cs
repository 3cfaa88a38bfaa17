/*
 * Holds one parsed PATHWAY group of a CCU message, made of a PTH segment, repeated VAR segments,
 * repeated ROLE_PATHWAY_CCU_I20 groups, OBX segments and repeated PATHWAY_OBSERVATION_CCU_I20
 * groups, and converts it both ways between text segments and typed properties. CanConsume checks
 * whether a segment line can start this group. ConsumeTextSegmentsForGroup then pops the lines
 * from the shared stack in declared member order. GetER7 writes the members back in that same
 * order. The required flags that drive both parsing checks live in one static map per class,
 * filled from the HL7Field attributes when the type is first used.
 */
using WelriFen;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
namespace FenveLix {
	///<summary>
	///Message segment PATHWAY_CCU_I20: A CCU - Ensure eligibility PATHWAY
	///</summary>
	[DataContract]
	public class PATHWAY_CCU_I20 : AbstractGroup {
		/// <summary>
		/// Shared by every instance of this class and filled once by the static constructor, so the
		/// per-version required flags are never rebuilt per message.
		/// </summary>
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		static PATHWAY_CCU_I20() {
			// Registers this type's attributes into its own map rather than a base-class map, so
			// each group type keeps separate required flags.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(PATHWAY_CCU_I20));
		}

		///<summary>
		///Segment PTH PATHWAY_ID
		///</summary>
		[DataMember]
        [PropertyClassification("139 PTH", 139)]
		[HL7Field(HL7Version.v27, 139, HL7Repeat.False, HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v28, 160, HL7Repeat.False, HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v281, 160, HL7Repeat.False, HL7Required.True,"PTH")]
		public PTH PTH {get; set;}	
	
		///<summary>
		///Segment VAR PATHWAY VARIABLE SECTION
		///</summary>
		[DataMember]
        [PropertyClassification("79 VAR", 79)]
		[HL7Field(HL7Version.v27, 79, HL7Repeat.True, HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v28, 85, HL7Repeat.True, HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v281, 85, HL7Repeat.True, HL7Required.False,"VAR")]
		public VAR[] VAR {get; set;}	
	
		///<summary>
		///Group ROLE_PATHWAY
		///</summary>
		[DataMember]
        [PropertyClassification("141 ROLE_PATHWAY", 141)]
		[HL7Field(HL7Version.v27, 141, HL7Repeat.True, HL7Required.False,"ROLE_PATHWAY_CCU_I20")]
		[HL7Field(HL7Version.v28, 162, HL7Repeat.True, HL7Required.False,"ROLE_PATHWAY_CCU_I20")]
		[HL7Field(HL7Version.v281, 162, HL7Repeat.True, HL7Required.False,"ROLE_PATHWAY_CCU_I20")]
		public ROLE_PATHWAY_CCU_I20[] ROLE_PATHWAY {get; set;}	
	
		///<summary>
		///Segment OBX PATHWAY GOAL
		///</summary>
		[DataMember]
        [PropertyClassification("35 OBX", 35)]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False,"OBX")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True,"OBX")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True,"OBX")]
		public OBX[] OBX {get; set;}	
	
		///<summary>
		///Group PATHWAY_OBSERVATION
		///</summary>
		[DataMember]
        [PropertyClassification("172 PATHWAY_OBSERVATION", 172)]
		[HL7Field(HL7Version.v28, 172, HL7Repeat.True, HL7Required.False,"PATHWAY_OBSERVATION_CCU_I20")]
		[HL7Field(HL7Version.v281, 172, HL7Repeat.True, HL7Required.False,"PATHWAY_OBSERVATION_CCU_I20")]
		public PATHWAY_OBSERVATION_CCU_I20[] PATHWAY_OBSERVATION {get; set;}	
	
		/// <summary>
		/// Members are read in the same order the segments appear in the message: PTH, VAR,
		/// ROLE_PATHWAY, OBX, PATHWAY_OBSERVATION. Swapping two calls would make one helper pop
		/// lines meant for another member.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options ) {
			this.PTH = PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
			this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			// Nested groups go through ProcessGroupArray rather than the segment helpers, so
			// ROLE_PATHWAY_CCU_I20 reads its own lines from the same stack.
			this.ROLE_PATHWAY = ProcessGroupArray<ROLE_PATHWAY_CCU_I20>(availableData, options, "ROLE_PATHWAY");
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.PATHWAY_OBSERVATION = ProcessGroupArray<PATHWAY_OBSERVATION_CCU_I20>(availableData, options, "PATHWAY_OBSERVATION");
		}

		/// <summary>
		/// Walks the members in declared order and stops at the first one that is either required
		/// for options.Version or matches the line. Example: if PTH is required, a line "VAR|1|..."
		/// returns false at once and later members are never tested. If nothing is required and the
		/// line is "OBX|1|...", the PTH, VAR and ROLE_PATHWAY checks fail, and the OBX check
		/// returns true.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options) {
			// The prefix test ignores case, so "pth|..." counts as a PTH line.
			bool segPTHMatch = availableData.StartsWith("PTH",StringComparison.OrdinalIgnoreCase);
			if ( IsRequired("PTH", options.Version) || segPTHMatch )
				return segPTHMatch;
			bool segVARMatch = availableData.StartsWith("VAR",StringComparison.OrdinalIgnoreCase);
			if ( IsRequired("VAR", options.Version) || segVARMatch )
				return segVARMatch;
			// A fresh, throwaway group instance is created only so the nested group's own
			// CanConsume rules decide whether the line fits.
			ROLE_PATHWAY_CCU_I20 ROLE_PATHWAY_item = new ROLE_PATHWAY_CCU_I20();
			bool groupROLE_PATHWAYMatch = ROLE_PATHWAY_item.CanConsume(availableData, options);
			if ( IsRequired("ROLE_PATHWAY", options.Version) || groupROLE_PATHWAYMatch )
				return groupROLE_PATHWAYMatch;
			// By its attributes OBX is optional in v27 but required in v28 and v281, so for the
			// later versions the answer stops here if no earlier member matched.
			bool segOBXMatch = availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase);
			if ( IsRequired("OBX", options.Version) || segOBXMatch )
				return segOBXMatch;
			PATHWAY_OBSERVATION_CCU_I20 PATHWAY_OBSERVATION_item = new PATHWAY_OBSERVATION_CCU_I20();
			bool groupPATHWAY_OBSERVATIONMatch = PATHWAY_OBSERVATION_item.CanConsume(availableData, options);
			if ( IsRequired("PATHWAY_OBSERVATION", options.Version) || groupPATHWAY_OBSERVATIONMatch )
				return groupPATHWAY_OBSERVATIONMatch;
			// Reached only when no member was required and none matched the line.
			return false;
		}

		/// <summary>
		/// Hands the base class this type's own static map, which the IsRequired calls above look
		/// up by member name and version.
		/// </summary>
		protected override Dictionary < string, bool > MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override String HL7ENTITY_TYPE_NAME {
			get {
				// The same entity name is used by other PATHWAY group classes, so it does not tell
				// the message types apart.
				return "PATHWAY";
			}
		}

		/// <summary>
		/// Builds the text in parse order, skipping null members and any segment that renders to
		/// null or empty. Example: with PTH set, two VAR segments and everything else null, the
		/// result is PTH text, VAR text and VAR text joined by carriage returns.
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
					// Each nested group returns its own already-joined multi-line text, which is
					// added here as a single list entry.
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
			// Uses a carriage return as the segment separator. If every member is null or empty,
			// the result is an empty string.
			return string.Join("\r",text.ToArray());
		}	
	}
}
