/*
 * Represents a patient-problem response message that can be read from and written to HL7 ER7 text
 * for the versions it names, v23 through v281. ConsumeTextSegments takes the segment strings left
 * on a shared stack after MSH and assigns each property in a fixed order for the requested
 * version. Anything still on the stack goes to the Z-segment reader. GetER7 goes the other way: it
 * emits MSH and every non-null property in one fixed order and joins them with carriage returns.
 * The HL7Field attributes record each property's position, repetition and required flag per
 * version, and the static constructor builds a shared map from this type that the protected
 * MAP_OF_SEGMENT_TO_REQUIRED override returns.
 */
using System.Collections.Generic;
using FenveLix;
using System.Linq;
using System.Collections;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
// This is generated code.  Do not modify.
namespace FenveLix
{
	/// <summary>
	/// Patient problem message, response
	/// </summary>
	[DataContract]
	public class PPR_PC3 : AbstractMessage {
		/// <summary>
		/// One dictionary shared by all instances, keyed by string with a bool per entry; it is
		/// filled once in the static constructor and returned by MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public PPR_PC3() { 
			// MSH comes from the base class, whose constructor has already run. The message type
			// is stamped as PPR/PC3 only if MSH is non-null at this point; otherwise MSH is left
			// as it is.
			if(this.MSH != null) {
				this.MSH.MessageType = new MSG() { 
					MessageCode = "PPR", 
					TriggerEvent = "PC3" 
				};
			}
		}

		/// <summary>
		/// Gets or Sets PID
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID {
			// The position grows with the version because new segments come before PID. It is 2 in
			// v23 to v24, right after MSH. It is 3 in v25 and v251, after SFT, and 4 from v26 on,
			// after SFT and UAC, matching the read order in ConsumeTextSegments.
			get;
			set;
		}

		/// <summary>
		/// Gets or Sets PATIENT_VISIT
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT_VISIT", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC3")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPR_PC1")]
		public PATIENT_VISIT_PPR_PC3[] PATIENT_VISIT {
			// A repeating, optional group. The attribute names the group type
			// PATIENT_VISIT_PPR_PC3 for v23 and PATIENT_VISIT_PPR_PC1 for later versions, while
			// the property holds PATIENT_VISIT_PPR_PC3 items in every version.
			get;
			set;
		}

		/// <summary>
		/// Gets or Sets PROBLEM
		/// </summary>
		[DataMember]
		[PropertyClassification("PROBLEM", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC3")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "PROBLEM_PPR_PC1")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PROBLEM_PPR_PC1")]
		public PROBLEM_PPR_PC3[] PROBLEM {
			// Of the nine version attributes, only the v251 one marks this group required. The
			// position is 9 except in v25 and v251, where it is 8.
			get;
			set;
		}

		/// <summary>
		/// Gets or Sets PATHWAY
		/// </summary>
		[DataMember]
		[PropertyClassification("PATHWAY", 31)]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "PATHWAY_PPR_PC3")]
		[HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
		public PATHWAY_PPR_PC3[] PATHWAY {
			// Declared for v23 to v24 only, and ConsumeTextSegments reads it only in those
			// versions. The v23 attribute marks it non-repeating, though the property is an array
			// either way.
			get;
			set;
		}

		/// <summary>
		/// Gets or Sets PROBLEM_OBSERVATION
		/// </summary>
		[DataMember]
		[PropertyClassification("PROBLEM_OBSERVATION", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC3")]
		[HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]
		public PROBLEM_OBSERVATION_PPR_PC3[] PROBLEM_OBSERVATION {
			// Attributes exist for v23 and v24 only. ConsumeTextSegments reads it in those two
			// versions and passes over it in v231.
			get;
			set;
		}

		/// <summary>
		/// Gets or Sets GOAL
		/// </summary>
		[DataMember]
		[PropertyClassification("GOAL", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC3")]
		[HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
		[HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
		public GOAL_PPR_PC3[] GOAL {
			// Repeating and optional in v23 to v24 at position 51; later versions neither declare
			// nor read it.
			get;
			set;
		}

		/// <summary>
		/// Gets or Sets GOAL_OBSERVATION
		/// </summary>
		[DataMember]
		[PropertyClassification("GOAL_OBSERVATION", 74)]
		[HL7Field(HL7Version.v23, 74, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPR_PC3")]
		[HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
		[HL7Field(HL7Version.v24, 74, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPR_PC1")]
		public GOAL_OBSERVATION_PPR_PC3[] GOAL_OBSERVATION {
			// Only the v24 attribute marks this group as repeating; v23 and v231 declare it
			// single, at the same position 74.
			get;
			set;
		}

		/// <summary>
		/// Gets or Sets ORDER
		/// </summary>
		[DataMember]
		[PropertyClassification("ORDER", 86)]
		[HL7Field(HL7Version.v23, 86, HL7Repeat.False, HL7Required.False, "ORDER_PPR_PC3")]
		[HL7Field(HL7Version.v231, 86, HL7Repeat.True, HL7Required.False, "ORDER_PPR_PC1")]
		[HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "ORDER_PPR_PC1")]
		public ORDER_PPR_PC3[] ORDER {
			// Only the v231 attribute marks this group as repeating; v23 and v24 declare it single
			// at position 86.
			get;
			set;
		}

		/// <summary>
		/// Gets or Sets PATHWAY_OBSERVATION
		/// </summary>
		[DataMember]
		[PropertyClassification("PATHWAY_OBSERVATION", 41)]
		[HL7Field(HL7Version.v231, 41, HL7Repeat.True, HL7Required.False, "PATHWAY_OBSERVATION_PPR_PC1")]
		public PATHWAY_OBSERVATION_PPR_PC1[] PATHWAY_OBSERVATION {
			// Declared only for v231 and typed with the PPR_PC1 group rather than a PPR_PC3 one.
			// Its classification number 41 equals PROBLEM_OBSERVATION's, but the two are never
			// read in the same version.
			get;
			set;
		}

		/// <summary>
		/// Gets or Sets SFT
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT {
			// Repeating and optional from v25 on, at position 2 directly after MSH. It is read
			// with the array variant of the pop helper, unlike PID and UAC.
			get;
			set;
		}

		/// <summary>
		/// Gets or Sets UAC
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC {
			// Single and optional from v26 on, at position 3, between SFT and PID.
			get;
			set;
		}

		/// <summary>
		/// Fills the properties from a stack of segment strings; the caller has already consumed
		/// MSH. The same stack is passed to each reader in turn, so each one sees only what the
		/// earlier ones left, and the call order is the segment order. The version checks are
		/// separate ifs, but options.Version can equal only one of the constants, so at most one
		/// block runs. A version none of them names reads no property at all.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			//ORDER MATTERS! Relative Positional is IMPORTANT!
			if(HL7Version.v23 == options.Version) {
				//MSH is already parsed
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC3>(availableData, options, "PATIENT_VISIT");
				this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC3>(availableData, options, "PROBLEM");
				this.PATHWAY = ProcessGroupArray<PATHWAY_PPR_PC3>(availableData, options, "PATHWAY");
				// v23 and v24 read PROBLEM_OBSERVATION here, between PATHWAY and GOAL; in v231
				// this position is given to PATHWAY_OBSERVATION.
				this.PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PPR_PC3>(availableData, options, "PROBLEM_OBSERVATION");
				this.GOAL = ProcessGroupArray<GOAL_PPR_PC3>(availableData, options, "GOAL");
				this.GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPR_PC3>(availableData, options, "GOAL_OBSERVATION");
				this.ORDER = ProcessGroupArray<ORDER_PPR_PC3>(availableData, options, "ORDER");
			}
			if(HL7Version.v231 == options.Version) {
				//MSH is already parsed
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC3>(availableData, options, "PATIENT_VISIT");
				this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC3>(availableData, options, "PROBLEM");
				this.PATHWAY = ProcessGroupArray<PATHWAY_PPR_PC3>(availableData, options, "PATHWAY");
				// Only version 2.3.1 reads PATHWAY_OBSERVATION, right after PATHWAY,
				// and PROBLEM_OBSERVATION is not read at all in this version.
				this.PATHWAY_OBSERVATION = ProcessGroupArray<PATHWAY_OBSERVATION_PPR_PC1>(availableData, options, "PATHWAY_OBSERVATION");
				this.GOAL = ProcessGroupArray<GOAL_PPR_PC3>(availableData, options, "GOAL");
				this.GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPR_PC3>(availableData, options, "GOAL_OBSERVATION");
				this.ORDER = ProcessGroupArray<ORDER_PPR_PC3>(availableData, options, "ORDER");
			}
			// The v24 block reads the same groups in the same order as v23; only the attribute
			// flags on the properties differ between the two.
			if(HL7Version.v24 == options.Version) {
				//MSH is already parsed
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC3>(availableData, options, "PATIENT_VISIT");
				this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC3>(availableData, options, "PROBLEM");
				this.PATHWAY = ProcessGroupArray<PATHWAY_PPR_PC3>(availableData, options, "PATHWAY");
				this.PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PPR_PC3>(availableData, options, "PROBLEM_OBSERVATION");
				this.GOAL = ProcessGroupArray<GOAL_PPR_PC3>(availableData, options, "GOAL");
				this.GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPR_PC3>(availableData, options, "GOAL_OBSERVATION");
				this.ORDER = ProcessGroupArray<ORDER_PPR_PC3>(availableData, options, "ORDER");
			}
			if(HL7Version.v25 == options.Version) {
				//MSH is already parsed
				// From version 2.5 onward only PID, PATIENT_VISIT, PROBLEM and SFT are read; the
				// older groups keep whatever value they had before parsing.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC3>(availableData, options, "PATIENT_VISIT");
				this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC3>(availableData, options, "PROBLEM");
			}
			if(HL7Version.v251 == options.Version) {
				//MSH is already parsed
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC3>(availableData, options, "PATIENT_VISIT");
				this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC3>(availableData, options, "PROBLEM");
			}
			if(HL7Version.v26 == options.Version) {
				//MSH is already parsed
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// From v26 on, UAC is taken after the SFT repeats and before PID, the same order
				// its position 3 in the attributes gives.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC3>(availableData, options, "PATIENT_VISIT");
				this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC3>(availableData, options, "PROBLEM");
			}
			if(HL7Version.v27 == options.Version) {
				//MSH is already parsed
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC3>(availableData, options, "PATIENT_VISIT");
				this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC3>(availableData, options, "PROBLEM");
			}
			if(HL7Version.v28 == options.Version) {
				//MSH is already parsed
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC3>(availableData, options, "PATIENT_VISIT");
				this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC3>(availableData, options, "PROBLEM");
			}
			if(HL7Version.v281 == options.Version) {
				//MSH is already parsed
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPR_PC3>(availableData, options, "PATIENT_VISIT");
				this.PROBLEM = ProcessGroupArray<PROBLEM_PPR_PC3>(availableData, options, "PROBLEM");
			}
			// Whatever the version blocks left on the stack goes to ConsumeZSegmentsFromText. The
			// check skips that call for a null or empty stack.
			if(availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack instance is returned, so the caller sees what remains after the
			// Z-segment pass.
			return availableData;
		}
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED { 
			get {
				// Returns the static map, so every instance shares one dictionary built once for
				// the type.
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		///<summary>
		/// Returns a list of segment names for the given version
		///</summary>
		public override string[] GetSegmentListForVersion(HL7Version version) {
			// Each call builds a new array, so a caller can change the result without affecting
			// later calls. Example: v26 yields six names: MSH, PID, OBX, NTE, SFT and UAC.
			if(HL7Version.v23 == version) {
				return new string[] { "MSH", "PID", "PV1", "PV2", "PRB", "NTE", "VAR", "ROL", "PTH", "OBX", "GOL", "ORC", "OBR" };
			} else if(HL7Version.v231 == version) {
				return new string[] { "MSH", "PID", "OBX", "NTE" };
			} else if(HL7Version.v24 == version) {
				return new string[] { "MSH", "PID", "OBX", "NTE" };
			} else if(HL7Version.v25 == version) {
				return new string[] { "MSH", "PID", "OBX", "NTE", "SFT" };
			} else if(HL7Version.v251 == version) {
				return new string[] { "MSH", "PID", "OBX", "NTE", "SFT" };
			} else if(HL7Version.v26 == version) {
				return new string[] { "MSH", "PID", "OBX", "NTE", "SFT", "UAC" };
			} else if(HL7Version.v27 == version) {
				return new string[] { "MSH", "PID", "OBX", "NTE", "SFT", "UAC" };
			} else if(HL7Version.v28 == version) {
				return new string[] { "MSH", "PID", "OBX", "NTE", "SFT", "UAC" };
			} else if(HL7Version.v281 == version) {
				return new string[] { "MSH", "PID", "OBX", "NTE", "SFT", "UAC" };
			}
			// A version not matched above yields an empty array rather than null.
			return new string[] {};		}
		
		///<summary>
		/// Returns the Type Name of this Entity for the given version. In older versions, some types are different.
		///</summary>
		public override string HL7ENTITY_TYPE_NAME { 
			get {
				// The same name is returned whatever version is in use, since the getter takes no
				// version.
				return "PPR_PC3";
			}
		}
		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, so the map
		/// is ready before any instance reads it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static PPR_PC3() { 
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PPR_PC3));
		}
		///<summary>
		/// Build your message as an ER7 String to be sent to the server
		///</summary>
		public override string GetER7(HL7ParserOptions options) {
			// The output order is fixed by this method and follows the parse order: SFT and UAC
			// come right after MSH, as ConsumeTextSegments reads them before PID from version 2.5
			// on, and PATHWAY_OBSERVATION follows PATHWAY, as version 2.3.1 reads it.
			List<string> segments = new List<string>();			if(this.MSH != null) {
				// MSH always comes first and is skipped when null.
				segments.Add(this.MSH.GetER7(options));
			}			if(this.SFT != null) {
				// Arrays are written in index order, and an empty array adds nothing. Every
				// element must be non-null, as GetER7 is called on each one.
				for(int i2 = 0; i2 < this.SFT.Length; i2++) {
					segments.Add(this.SFT[i2].GetER7(options));
				}
			}			if(this.UAC != null) {
				segments.Add(this.UAC.GetER7(options));
			}			if(this.PID != null) {
				segments.Add(this.PID.GetER7(options));
			}			if(this.PATIENT_VISIT != null) {
				// Each group adds its own text as a single list entry, whatever it holds inside.
				for(int i5 = 0; i5 < this.PATIENT_VISIT.Length; i5++) {
					segments.Add(this.PATIENT_VISIT[i5].GetER7(options));
				}
			}			if(this.PROBLEM != null) {
				for(int i8 = 0; i8 < this.PROBLEM.Length; i8++) {
					segments.Add(this.PROBLEM[i8].GetER7(options));
				}
			}			if(this.PATHWAY != null) {
				// Properties are written whenever they are non-null, regardless of
				// options.Version. A group the chosen version never reads, such as PATHWAY under
				// v26, still appears if it has been set.
				for(int i9 = 0; i9 < this.PATHWAY.Length; i9++) {
					segments.Add(this.PATHWAY[i9].GetER7(options));
				}
			}			if(this.PATHWAY_OBSERVATION != null) {
				for(int i8 = 0; i8 < this.PATHWAY_OBSERVATION.Length; i8++) {
					segments.Add(this.PATHWAY_OBSERVATION[i8].GetER7(options));
				}
			}			if(this.PROBLEM_OBSERVATION != null) {
				for(int i9 = 0; i9 < this.PROBLEM_OBSERVATION.Length; i9++) {
					segments.Add(this.PROBLEM_OBSERVATION[i9].GetER7(options));
				}
			}			if(this.GOAL != null) {
				for(int i9 = 0; i9 < this.GOAL.Length; i9++) {
					segments.Add(this.GOAL[i9].GetER7(options));
				}
			}			if(this.GOAL_OBSERVATION != null) {
				for(int i9 = 0; i9 < this.GOAL_OBSERVATION.Length; i9++) {
					segments.Add(this.GOAL_OBSERVATION[i9].GetER7(options));
				}
			}			if(this.ORDER != null) {
				for(int i9 = 0; i9 < this.ORDER.Length; i9++) {
					segments.Add(this.ORDER[i9].GetER7(options));
				}
			}

			// Z segments go last, after every standard segment.
			segments.AddRange(GetZSegmentsER7(options));

			// Entries are joined with a carriage return between them and none at the end. Example:
			// MSH, PID and two PROBLEM entries give four parts and three separators.
			return string.Join("\r", segments.ToArray());		}	}
}
