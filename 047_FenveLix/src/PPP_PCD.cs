/*
 * Models one PPP message with trigger PCD as a set of typed parts, and reads them from and writes
 * them to segment text. ConsumeTextSegments takes segments from a shared stack in a fixed order
 * chosen by options.Version, then passes any that remain to the Z segment reader. GetER7 writes
 * every part that is set back out in one fixed order, whatever the version, joined by carriage
 * returns. A static map, built once from the type in the static constructor, is what
 * MAP_OF_SEGMENT_TO_REQUIRED hands to the base class. The attributes on each property tie it, per
 * version, to a name and to repeat and required flags.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Marked DataContract, so a DataContractSerializer writes only those of this class's own
	/// members that carry DataMember, which here are the message parts below.
	/// </summary>
	[DataContract()]
	public  class PPP_PCD: AbstractMessage
	{
		/// <summary>
		/// Sets the message type to code PPP and trigger PCD on whatever header base() left in MSH;
		/// if MSH is still null at this point, the type is simply not set and construction
		/// continues.
		/// </summary>
		public PPP_PCD(): base()
		{
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG(){MessageCode = "PPP", TriggerEvent = "PCD"};
			}
		}

		/// <summary>
		/// Shared by every instance of the class rather than held per object. It is created and
		/// filled once in the static constructor and handed out unchanged by
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		

		/// <summary>
		///Patient Identification
		/// </summary>	
			[DataMember]
			[PropertyClassification(new string[]{"PID" }, 2)]
			[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True,  "PID")]
			[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True,  "PID")]
			[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True,  "PID")]
			[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True,  "PID")]
			[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True,  "PID")]
			[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True,  "PID")]
			[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True,  "PID")]
			[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True,  "PID")]
			[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True,  "PID")]
			public PID PID { get; set; }

			/// <summary>
			///PATIENT_VISIT
			/// </summary>	
			[DataMember]
			[PropertyClassification(new string[]{"PATIENT_VISIT" }, 3)]
			[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCD" )]
			[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB" )]
			[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB" )]
			[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB" )]
			[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB" )]
			[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB" )]
			[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB" )]
			[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB" )]
			[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPP_PCB" )]
			public PATIENT_VISIT_PPP_PCD[] PATIENT_VISIT { get; set; }

			/// <summary>
			///PATHWAY
			/// </summary>	
			[DataMember]
			[PropertyClassification(new string[]{"PATHWAY" }, 9)]
			[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCD" )]
			[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB" )]
			[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB" )]
			[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB" )]
			[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "PATHWAY_PPP_PCB" )]
			[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB" )]
			[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB" )]
			[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB" )]
			[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPP_PCB" )]
			public PATHWAY_PPP_PCD[] PATHWAY { get; set; }

			/// <summary>
			///PROBLEM
			/// </summary>	
			[DataMember]
			[PropertyClassification(new string[]{"PROBLEM" }, 31)]
			[HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "PROBLEM_PPP_PCD" )]
			[HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "PROBLEM_PPP_PCB" )]
			[HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "PROBLEM_PPP_PCB" )]
			public PROBLEM_PPP_PCD[] PROBLEM { get; set; }

			/// <summary>
			///PROBLEM_OBSERVATION
			/// </summary>	
			[DataMember]
			[PropertyClassification(new string[]{"PROBLEM_OBSERVATION" }, 54)]
			[HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPP_PCD" )]
			[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPP_PCB" )]
			[HL7Field(HL7Version.v24, 54, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPP_PCB" )]
			public PROBLEM_OBSERVATION_PPP_PCD[] PROBLEM_OBSERVATION { get; set; }

			/// <summary>
			///GOAL
			/// </summary>	
			[DataMember]
			[PropertyClassification(new string[]{"GOAL" }, 64)]
			[HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "GOAL_PPP_PCD" )]
			[HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "GOAL_PPP_PCB" )]
			[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "GOAL_PPP_PCB" )]
			public GOAL_PPP_PCD[] GOAL { get; set; }

			/// <summary>
			///GOAL_OBSERVATION
			/// </summary>	
			[DataMember]
			[PropertyClassification(new string[]{"GOAL_OBSERVATION" }, 87)]
			[HL7Field(HL7Version.v23, 87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCD" )]
			[HL7Field(HL7Version.v231, 87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB" )]
			[HL7Field(HL7Version.v24, 87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB" )]
			public GOAL_OBSERVATION_PPP_PCD[] GOAL_OBSERVATION { get; set; }
			/// <summary>
			///ORDER
			/// </summary>	
			[DataMember]
			[PropertyClassification(new string[]{"ORDER" }, 99)]
			[HL7Field(HL7Version.v23, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPP_PCD" )]
			[HL7Field(HL7Version.v231, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPP_PCB" )]
			[HL7Field(HL7Version.v24, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPP_PCB" )]
			public ORDER_PPP_PCD ORDER { get; set; }
			/// <summary>
			///Software Segment
			/// </summary>	
			[DataMember]
			[PropertyClassification(new string[]{"SFT" }, 2)]
			[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False,  "SFT")]
			[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False,  "SFT")]
			[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False,  "SFT")]
			[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False,  "SFT")]
			[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False,  "SFT")]
			[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False,  "SFT")]
			public SFT[] SFT { get; set; }

			/// <summary>
			///User Account Challenge
			/// </summary>	
			[DataMember]
			[PropertyClassification(new string[]{"UAC" }, 3)]
			[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False,  "UAC")]
			[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False,  "UAC")]
			[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False,  "UAC")]
			[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False,  "UAC")]
			public UAC UAC { get; set; }


		/// <summary>
		/// Each branch takes segments from the top of availableData in the order its calls are
		/// written, so every reader sees only what the reader before it left. The ifs are separate,
		/// but at most one can match because options.Version equals a single value. A version that
		/// matches none assigns no part and goes straight to the Z segment step. Properties a
		/// branch does not assign keep their current values: v26, for example, sets only SFT, UAC,
		/// PID, PATIENT_VISIT and PATHWAY.
		/// </summary>
		override internal Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
		    // v23, v231 and v24 read the same eight parts in the same order: PID, then six
		    // repeating groups, then the single ORDER group. None of these three branches reads
		    // SFT or UAC.
		    if (HL7Version.v23 == options.Version) 
			{
			
			    // PID is the only plain segment read in this branch; every call after it works on
			    // a named group, six of them filling arrays and ORDER filling one object.
			    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				
			    // The string argument matches the name in the property's PropertyClassification
			    // attribute, for example PATIENT_VISIT for the PATIENT_VISIT property.
			    this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCD>(availableData, options, "PATIENT_VISIT");
				
			    this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCD>(availableData, options, "PATHWAY");
				
			    this.PROBLEM = this.ProcessGroupArray<PROBLEM_PPP_PCD>(availableData, options, "PROBLEM");
				
			    this.PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPP_PCD>(availableData, options, "PROBLEM_OBSERVATION");
				
			    this.GOAL = this.ProcessGroupArray<GOAL_PPP_PCD>(availableData, options, "GOAL");
				
			    this.GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPP_PCD>(availableData, options, "GOAL_OBSERVATION");
				
			    // ORDER is read last and with ProcessGroup rather than ProcessGroupArray, which
			    // matches its property holding one ORDER_PPP_PCD and not an array.
			    this.ORDER = this.ProcessGroup<ORDER_PPP_PCD>(availableData, options, "ORDER");
				
				}
		    if (HL7Version.v231 == options.Version) 
			{
			
			    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				
			    this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCD>(availableData, options, "PATIENT_VISIT");
				
			    this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCD>(availableData, options, "PATHWAY");
				
			    this.PROBLEM = this.ProcessGroupArray<PROBLEM_PPP_PCD>(availableData, options, "PROBLEM");
				
			    this.PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPP_PCD>(availableData, options, "PROBLEM_OBSERVATION");
				
			    this.GOAL = this.ProcessGroupArray<GOAL_PPP_PCD>(availableData, options, "GOAL");
				
			    this.GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPP_PCD>(availableData, options, "GOAL_OBSERVATION");
				
			    this.ORDER = this.ProcessGroup<ORDER_PPP_PCD>(availableData, options, "ORDER");
				
				}
		    if (HL7Version.v24 == options.Version) 
			{
			
			    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				
			    this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCD>(availableData, options, "PATIENT_VISIT");
				
			    this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCD>(availableData, options, "PATHWAY");
				
			    this.PROBLEM = this.ProcessGroupArray<PROBLEM_PPP_PCD>(availableData, options, "PROBLEM");
				
			    this.PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPP_PCD>(availableData, options, "PROBLEM_OBSERVATION");
				
			    this.GOAL = this.ProcessGroupArray<GOAL_PPP_PCD>(availableData, options, "GOAL");
				
			    this.GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPP_PCD>(availableData, options, "GOAL_OBSERVATION");
				
			    this.ORDER = this.ProcessGroup<ORDER_PPP_PCD>(availableData, options, "ORDER");
				
				}
		    // v25 and v251 read SFT, PID, PATIENT_VISIT and PATHWAY only, so PROBLEM through ORDER
		    // keep whatever values they already had.
		    if (HL7Version.v25 == options.Version) 
			{
				
			    // From v25 on, SFT is read first. Moving this call changes which segments each
			    // reader meets first.
			    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			
			    // PID is read after SFT, so any SFT segments must lie above PID on the stack for
			    // each reader to find its own segments.
			    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				
			    this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCD>(availableData, options, "PATIENT_VISIT");
				
			    this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCD>(availableData, options, "PATHWAY");
				
				}
		    if (HL7Version.v251 == options.Version) 
			{
				
			    // Same order as the v25 branch: all SFT segments first, then PID and the two group
			    // arrays.
			    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			
			    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				
			    this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCD>(availableData, options, "PATIENT_VISIT");
				
			    this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCD>(availableData, options, "PATHWAY");
				
				}
		    // v26 through v281 add UAC between SFT and PID. In every other respect these branches
		    // read the same parts as v25.
		    if (HL7Version.v26 == options.Version) 
			{
				
			    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				
			    // UAC is read as one segment, not an array. It comes after all SFT segments and
			    // before PID, so this call must stay between those two.
			    this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			
			    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				
			    this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCD>(availableData, options, "PATIENT_VISIT");
				
			    this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCD>(availableData, options, "PATHWAY");
				
				}
		    if (HL7Version.v27 == options.Version) 
			{
				
			    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				
			    this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			
			    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				
			    this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCD>(availableData, options, "PATIENT_VISIT");
				
			    this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCD>(availableData, options, "PATHWAY");
				
				}
		    if (HL7Version.v28 == options.Version) 
			{
				
			    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				
			    this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			
			    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				
			    this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCD>(availableData, options, "PATIENT_VISIT");
				
			    this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCD>(availableData, options, "PATHWAY");
				
				}
		    if (HL7Version.v281 == options.Version) 
			{
				
			    this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				
			    this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			
			    this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				
			    this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPP_PCD>(availableData, options, "PATIENT_VISIT");
				
			    this.PATHWAY = this.ProcessGroupArray<PATHWAY_PPP_PCD>(availableData, options, "PATHWAY");
				
				}
	
            //HANDLE Z SEGMENTS
            if (availableData != null && availableData.Count > 0)
            {
                //There is data to parse still.
                this.ConsumeZSegmentsFromText(availableData, options);
            }


            // Returns the same stack object it was given, holding whatever the readers above did
            // not take. The value returned by ConsumeZSegmentsFromText is not used.
            return availableData;

		}

        /// <summary>
        /// Returns the shared static map rather than a per-instance copy, so every PPP_PCD hands
        /// the base class the same entries.
        /// </summary>
        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
		{
            get 
			{
                return PPP_PCD.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Builds a new array on each call, so a caller can change the result without affecting
        /// later calls. For v23 it lists thirteen names; v231 and v24 list MSH and PID; v25 and
        /// v251 add SFT; v26 to v281 also add UAC.
        /// </summary>
        override public string[] GetSegmentListForVersion(HL7Version version)
        {
            
			if (HL7Version.v23 == version) 
			{
			    return new string[] {
                    "MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR" };
				}
		    else if (HL7Version.v231 == version) 
			{
			    return new string[] {
                    "MSH", "PID" };
				}
		    else if (HL7Version.v24 == version) 
			{
			    return new string[] {
                    "MSH", "PID" };
				}
		    else if (HL7Version.v25 == version) 
			{
			    return new string[] {
                    "MSH", "PID", "SFT" };
				}
		    else if (HL7Version.v251 == version) 
			{
			    return new string[] {
                    "MSH", "PID", "SFT" };
				}
		    else if (HL7Version.v26 == version) 
			{
			    return new string[] {
                    "MSH", "PID", "SFT", "UAC" };
				}
		    else if (HL7Version.v27 == version) 
			{
			    return new string[] {
                    "MSH", "PID", "SFT", "UAC" };
				}
		    else if (HL7Version.v28 == version) 
			{
			    return new string[] {
                    "MSH", "PID", "SFT", "UAC" };
				}
		    else if (HL7Version.v281 == version) 
			{
			    return new string[] {
                    "MSH", "PID", "SFT", "UAC" };
				}
			// Reached only for a version that none of the branches above name. Returning an empty
			// array rather than null lets callers loop over the result without a null check.
			return new string[0];
        }
		/// <summary>
		/// Returns the fixed text PPP_PCD, the same as the class name, whatever the instance holds.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
		    get
		    {
		         return "PPP_PCD";
		    }
		}
		/// <summary>
		/// Runs once, before the type is first used, so the map is filled before any instance can
		/// read it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static  PPP_PCD()
		{
		    
			// The dictionary is created before the call below so that SetupStaticPropertyMap
			// receives the same object this field keeps.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            
		    // The only inputs are the map and this class's Type, so the entries depend on the type
		    // alone and are the same for every instance.
		    WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(PPP_PCD.SEGMENT_VERSION_REQUIRED_MAP, typeof(PPP_PCD));
		}		
		/// <summary>
		/// Writes the parts in the order of the checks below, whatever the version. As in parsing,
		/// SFT and UAC come right after MSH here. A null part is skipped, and
		/// so is an empty array. Lines are joined with a single carriage return and no trailing
		/// one. For example, MSH "A" and PID "B" with nothing else give "A\rB".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
            // Holds one entry for each part that is set and one for each element of a set array,
            // in the order they will appear in the output.
            List<string> lines = new List<string>();

            // MSH is added first, ahead of SFT and UAC, so the header leads the text even though
            // ConsumeTextSegments does not assign it.
            if (MSH != null)
            {
                string text = MSH.GetER7(options);
                lines.Add(text);
            }
			
			// Each SFT element adds its own entry in array order; two SFT elements give two
			// entries before UAC.
			if(this.SFT != null &&  this.SFT.Length > 0)
			{
				for(int index = 0; index < this.SFT.Length; index++)
				{
				    string text = this.SFT[index].GetER7(options);
				    lines.Add(text);
				
				}
			}
			
			// UAC is written whenever it is set, even under a version below v26, because this
			// method never checks options.Version.
			if(this.UAC != null )	
			{
				string text = UAC.GetER7(options);
				lines.Add(text);
			}
			
			if(PID != null )	
			{
				string text = PID.GetER7(options);
				lines.Add(text);
			}
			
			// Each group element adds its text as one entry; what that text holds is decided by
			// the group type's own GetER7.
			if(this.PATIENT_VISIT != null &&  this.PATIENT_VISIT.Length > 0)
			{
				for(int index = 0; index < this.PATIENT_VISIT.Length; index++)
				{
				    string text = this.PATIENT_VISIT[index].GetER7(options);
				    lines.Add(text);
				
				}
			}
			
			if(this.PATHWAY != null &&  this.PATHWAY.Length > 0)
			{
				for(int index = 0; index < this.PATHWAY.Length; index++)
				{
				    string text = this.PATHWAY[index].GetER7(options);
				    lines.Add(text);
				
				}
			}
			
			// PROBLEM through ORDER are written whenever they are set, although only the v23, v231
			// and v24 branches of ConsumeTextSegments assign them.
			if(this.PROBLEM != null &&  this.PROBLEM.Length > 0)
			{
				for(int index = 0; index < this.PROBLEM.Length; index++)
				{
				    string text = this.PROBLEM[index].GetER7(options);
				    lines.Add(text);
				
				}
			}
			
			if(this.PROBLEM_OBSERVATION != null &&  this.PROBLEM_OBSERVATION.Length > 0)
			{
				for(int index = 0; index < this.PROBLEM_OBSERVATION.Length; index++)
				{
				    string text = this.PROBLEM_OBSERVATION[index].GetER7(options);
				    lines.Add(text);
				
				}
			}
			
			if(this.GOAL != null &&  this.GOAL.Length > 0)
			{
				for(int index = 0; index < this.GOAL.Length; index++)
				{
				    string text = this.GOAL[index].GetER7(options);
				    lines.Add(text);
				
				}
			}
			
			if(this.GOAL_OBSERVATION != null &&  this.GOAL_OBSERVATION.Length > 0)
			{
				for(int index = 0; index < this.GOAL_OBSERVATION.Length; index++)
				{
				    string text = this.GOAL_OBSERVATION[index].GetER7(options);
				    lines.Add(text);
				
				}
			}
			
			if(ORDER != null )	
			{
				string text = ORDER.GetER7(options);
				lines.Add(text);
			}
			
            // Z segment text goes after every named part, which matches parsing, where Z segments
            // are taken last.
            lines.AddRange(this.GetZSegmentsER7(options));
            return String.Join("\r", lines.ToArray());
        }


	}
}
