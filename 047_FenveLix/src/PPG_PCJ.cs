/*
 * Models one PPG^PCJ HL7 message as typed segment and group properties. It reads the message from
 * a stack of segment strings and writes it back as ER7 text. ConsumeTextSegments pops segments in
 * the order the message version dictates, hands any leftovers to the Z-segment handler and returns
 * the same stack. GetER7 walks the properties in a fixed order and joins their text with carriage
 * returns. The HL7Field attributes give each property a per-version ordinal, repeat flag and
 * required flag, and the static constructor passes this type to SetupStaticPropertyMap to fill one
 * required-segment map that all instances share.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WelriFen.DataTypes;

using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// With DataContract on the class, serializers that honour it include only the members marked
    /// DataMember, which here means every segment and group property.
    /// </summary>
    [DataContract]
	public class PPG_PCJ: AbstractMessage
	{
        /// <summary>
        /// Filled once by the static constructor and returned by MAP_OF_SEGMENT_TO_REQUIRED, so
        /// every instance reads the same dictionary, and a change made through one instance is seen
        /// by all of them.
        /// </summary>
        private static Dictionary<String,Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor runs before this body, so MSH is non-null here only if the base set
        /// it up. In that case the message type is stamped with code PPG and trigger PCJ; otherwise
        /// MSH stays null and GetER7 emits no header line.
        /// </summary>
        public PPG_PCJ() 
		{
			if (this.MSH != null) 
			{
				this.MSH.MessageType = new MSG(){MessageCode = "PPG",TriggerEvent = "PCJ"};
			}
        }

        /// <summary>
        /// The PID ordinal is 2 for 2.3 to 2.4, 3 for 2.5 and 2.5.1, and 4 from 2.6 on. Each step
        /// matches one more segment read ahead of PID in ConsumeTextSegments: SFT from 2.5 and UAC
        /// from 2.6. PID is required in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification( "PID", 2 )]
        [HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "PID" )]
        public PID PID { get; set; }

        /// <summary>
        /// A repeating, optional group whose ordinal moves from 3 to 4 at 2.5 and to 5 at 2.6,
        /// tracking the same SFT and UAC insertions that shift PID.
        /// </summary>
        [DataMember]
        [PropertyClassification( "PATIENT_VISIT", 3 )]
        [HL7Field( HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCJ" )]
        [HL7Field( HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG" )]
        [HL7Field( HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG" )]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG" )]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG" )]
        [HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG" )]
        [HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG" )]
        [HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG" )]
        [HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPG_PCG" )]
        public PATIENT_VISIT_PPG_PCJ[] PATIENT_VISIT { get; set; }

        /// <summary>
        /// The ordinal is 9 in every listed version except 2.5 and 2.5.1, where it is 8. Among the
        /// listed versions, only the 2.5.1 attribute flags this group as required.
        /// </summary>
        [DataMember]
        [PropertyClassification( "PATHWAY", 9 )]
        [HL7Field( HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCJ" )]
        [HL7Field( HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG" )]
        [HL7Field( HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG" )]
        [HL7Field( HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG" )]
        [HL7Field( HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "PATHWAY_PPG_PCG" )]
        [HL7Field( HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG" )]
        [HL7Field( HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG" )]
        [HL7Field( HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG" )]
        [HL7Field( HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PATHWAY_PPG_PCG" )]
        public PATHWAY_PPG_PCJ[] PATHWAY { get; set; }

        /// <summary>
        /// Attributes exist only for 2.3 to 2.4, matching the parse branches that fill this
        /// property. 2.3 marks it non-repeating, yet the property is an array in every case.
        /// </summary>
        [DataMember]
        [PropertyClassification( "GOAL", 31 )]
        [HL7Field( HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "GOAL_PPG_PCJ" )]
        [HL7Field( HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG" )]
        [HL7Field( HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "GOAL_PPG_PCG" )]
        public GOAL_PPG_PCJ[] GOAL { get; set; }

        /// <summary>
        /// Like GOAL, this group carries attributes only up to 2.4. It is filled by
        /// ProcessGroupArray after GOAL and before PROBLEM.
        /// </summary>
        [DataMember]
        [PropertyClassification( "GOAL_OBSERVATION", 54 )]
        [HL7Field( HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPG_PCJ" )]
        [HL7Field( HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG" )]
        [HL7Field( HL7Version.v24, 54, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG" )]
        public GOAL_OBSERVATION_PPG_PCJ[] GOAL_OBSERVATION { get; set; }

        /// <summary>
        /// Marked non-repeating for 2.3 and 2.3.1 and repeating only in 2.4, while the property
        /// stays an array. ConsumeTextSegments fills it only in the branches up to 2.4.
        /// </summary>
        [DataMember]
        [PropertyClassification( "PROBLEM", 64 )]
        [HL7Field( HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_PPG_PCJ" )]
        [HL7Field( HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_PPG_PCG" )]
        [HL7Field( HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PROBLEM_PPG_PCG" )]
        public PROBLEM_PPG_PCJ[] PROBLEM { get; set; }

        /// <summary>
        /// An optional group filled only by the branches up to 2.4, read immediately before ORDER.
        /// </summary>
        [DataMember]
        [PropertyClassification( "PROBLEM_OBSERVATION", 87 )]
        [HL7Field( HL7Version.v23, 87, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCJ" )]
        [HL7Field( HL7Version.v231, 87, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG" )]
        [HL7Field( HL7Version.v24, 87, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPG_PCG" )]
        public PROBLEM_OBSERVATION_PPG_PCJ[] PROBLEM_OBSERVATION { get; set; }

        /// <summary>
        /// The only group held as a single object rather than an array, so it is read with
        /// ProcessGroup and written as a single ER7 entry.
        /// </summary>
        [DataMember]
        [PropertyClassification( "ORDER", 99 )]
        [HL7Field( HL7Version.v23, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCJ" )]
        [HL7Field( HL7Version.v231, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCG" )]
        [HL7Field( HL7Version.v24, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCG" )]
        public ORDER_PPG_PCJ ORDER { get; set; }

        /// <summary>
        /// SFT has attributes from 2.5 on, all at ordinal 2, repeating and optional. Ordinal 2
        /// places it ahead of PID, which is why those branches pop it first.
        /// </summary>
        [DataMember]
        [PropertyClassification( "SFT", 2 )]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// Ordinal 3 places UAC between SFT at 2 and PID at 4, the same order in which
        /// ConsumeTextSegments reads it and GetER7 writes it.
        /// </summary>
        [DataMember]
        [PropertyClassification( "UAC", 3 )]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        public UAC UAC { get; set; }

        /// <summary>
        /// Every call in a branch takes segments from the same stack, so what a later call sees
        /// depends on what earlier calls removed. The order of calls must therefore follow the
        /// message layout. Versions are compared by equality, so at most one branch runs. An
        /// unlisted version reads nothing and leaves every segment for the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			if (HL7Version.v23 == options.Version)
			{
				// PID is read first because it comes right after the header up to 2.4;
				// reordering these calls would hand later sections the wrong segments.
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
				// Groups follow PID in message order. ProcessGroupArray returns an array for each
				// repeating group, and the branch ends with ORDER through ProcessGroup because
				// that group is single.
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCJ>(availableData,options,"PATIENT_VISIT");
				PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCJ>(availableData,options,"PATHWAY");
				GOAL = this.ProcessGroupArray<GOAL_PPG_PCJ>(availableData,options,"GOAL");
				GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPG_PCJ>(availableData,options,"GOAL_OBSERVATION");
				PROBLEM = this.ProcessGroupArray<PROBLEM_PPG_PCJ>(availableData,options,"PROBLEM");
				PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPG_PCJ>(availableData,options,"PROBLEM_OBSERVATION");
				ORDER = this.ProcessGroup<ORDER_PPG_PCJ>(availableData,options,"ORDER");
			}
			// Same sequence as the 2.3 branch. Only the version tag and the group type names on
			// the attributes differ.
			if (HL7Version.v231 == options.Version)
			{
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCJ>(availableData,options,"PATIENT_VISIT");
				PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCJ>(availableData,options,"PATHWAY");
				GOAL = this.ProcessGroupArray<GOAL_PPG_PCJ>(availableData,options,"GOAL");
				GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPG_PCJ>(availableData,options,"GOAL_OBSERVATION");
				PROBLEM = this.ProcessGroupArray<PROBLEM_PPG_PCJ>(availableData,options,"PROBLEM");
				PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPG_PCJ>(availableData,options,"PROBLEM_OBSERVATION");
				ORDER = this.ProcessGroup<ORDER_PPG_PCJ>(availableData,options,"ORDER");
			}
			if (HL7Version.v24 == options.Version)
			{
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCJ>(availableData,options,"PATIENT_VISIT");
				PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCJ>(availableData,options,"PATHWAY");
				GOAL = this.ProcessGroupArray<GOAL_PPG_PCJ>(availableData,options,"GOAL");
				GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_PPG_PCJ>(availableData,options,"GOAL_OBSERVATION");
				PROBLEM = this.ProcessGroupArray<PROBLEM_PPG_PCJ>(availableData,options,"PROBLEM");
				PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPG_PCJ>(availableData,options,"PROBLEM_OBSERVATION");
				ORDER = this.ProcessGroup<ORDER_PPG_PCJ>(availableData,options,"ORDER");
			}
			// From 2.5 on, a branch reads only SFT, PID, PATIENT_VISIT and PATHWAY, which matches
			// the versions that carry HL7Field attributes for the GOAL, PROBLEM and ORDER
			// properties.
			if (HL7Version.v25 == options.Version)
			{
				// SFT is popped as an array before PID because its ordinal 2 precedes PID's 3 in
				// this version. Popping PID first would hand the PID parser an SFT segment.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCJ>(availableData,options,"PATIENT_VISIT");
				PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCJ>(availableData,options,"PATHWAY");
			}
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCJ>(availableData,options,"PATIENT_VISIT");
				PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCJ>(availableData,options,"PATHWAY");
			}
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				// UAC is read only for 2.6 and later, matching the versions that carry
				// its HL7Field attributes.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCJ>(availableData,options,"PATIENT_VISIT");
				PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCJ>(availableData,options,"PATHWAY");
			}
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCJ>(availableData,options,"PATIENT_VISIT");
				PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCJ>(availableData,options,"PATHWAY");
			}
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCJ>(availableData,options,"PATIENT_VISIT");
				PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCJ>(availableData,options,"PATHWAY");
			}
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_PPG_PCJ>(availableData,options,"PATIENT_VISIT");
				PATHWAY = this.ProcessGroupArray<PATHWAY_PPG_PCJ>(availableData,options,"PATHWAY");
			}
			// Runs only when segments remain after the version branch, so an empty or null stack
			// skips the Z-segment pass. For example, a 2.5 message whose segments after PATHWAY
			// were not taken by the branch reaches ConsumeZSegmentsFromText here.
			if ( availableData != null && availableData.Count > 0 )
			{
				ConsumeZSegmentsFromText( availableData, options );
			}
			// Returns the same stack instance it was given, so the caller sees exactly what the
			// branch and the Z-segment pass left in it.
			return availableData;
        }

        /// <summary>
        /// Hands the base class the shared static map rather than a per-instance copy.
        /// </summary>
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Builds a new array on every call, so a caller can modify the result without affecting
        /// later calls. An unlisted version gets an empty array rather than null. The 2.3 list also
        /// names the segments inside the groups, while later versions list only MSH, PID and, where
        /// present, SFT and UAC.
        /// </summary>
        public override String[] GetSegmentListForVersion( HL7Version version )
        {
			if( HL7Version.v23 == version ) 
			{
				return new string[] {"MSH", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "GOL", "OBX", "PRB", "ORC", "OBR"};
			}
			else if( HL7Version.v231 == version ) 
			{
				return new string[] {"MSH", "PID"};
			}
			else if( HL7Version.v24 == version ) 
			{
				return new string[] {"MSH", "PID"};
			}
			else if( HL7Version.v25 == version ) 
			{
				return new string[] {"MSH", "PID", "SFT"};
			}
			else if( HL7Version.v251 == version ) 
			{
				return new string[] {"MSH", "PID", "SFT"};
			}
			else if( HL7Version.v26 == version ) 
			{
				return new string[] {"MSH", "PID", "SFT", "UAC"};
			}
			else if( HL7Version.v27 == version ) 
			{
				return new string[] {"MSH", "PID", "SFT", "UAC"};
			}
			else if( HL7Version.v28 == version ) 
			{
				return new string[] {"MSH", "PID", "SFT", "UAC"};
			}
			else if( HL7Version.v281 == version ) 
			{
				return new string[] {"MSH", "PID", "SFT", "UAC"};
			}
			else return new string[0];
        }

		/// <summary>
		/// A fixed name for the message structure, the same for every instance and version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PPG_PCJ"; }
		}

		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, so
		/// SEGMENT_VERSION_REQUIRED_MAP is filled before MAP_OF_SEGMENT_TO_REQUIRED can be read.
		/// </summary>
		static PPG_PCJ ()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof (PPG_PCJ) );
        }

        /// <summary>
        /// Collects each part's ER7 text in the order MSH, SFT, UAC, PID, the repeating groups,
        /// ORDER, then Z segments. A null property or an empty array adds nothing. The parts are
        /// joined with a carriage return and no trailing one, so a message holding only MSH and PID
        /// becomes the MSH text, a carriage return, then the PID text.
        /// </summary>
        public override String GetER7( HL7ParserOptions options )
        {
            List<String> messageParts = new List<String>();

            if (this.MSH != null) {
                messageParts.Add(this.MSH.GetER7(options));
            } 

            // Each SFT entry becomes its own part, keeping array order. This runs whenever SFT is
            // set, whatever the options version.
            if ( this.SFT != null && this.SFT.Length != 0 )
            {
                for (int i = 0; i < this.SFT.Length; i++) {
                    messageParts.Add( this.SFT[i].GetER7( options ) );
                }
            }
            if (this.UAC != null) {
                messageParts.Add(this.UAC.GetER7(options));
            } 

            if (this.PID != null) {
                messageParts.Add(this.PID.GetER7(options));
            } 

            // Each element adds one part in array order. The same pattern repeats for every
            // array-valued group below.
            if ( PATIENT_VISIT != null && PATIENT_VISIT.Length != 0 )
            {
                for (int i = 0; i < PATIENT_VISIT.Length; i++) {
                    messageParts.Add( PATIENT_VISIT[i].GetER7( options ) );
                }
            }
            if ( PATHWAY != null && PATHWAY.Length != 0 )
            {
                for (int i = 0; i < PATHWAY.Length; i++) {
                    messageParts.Add( PATHWAY[i].GetER7( options ) );
                }
            }
            if ( GOAL != null && GOAL.Length != 0 )
            {
                for (int i = 0; i < GOAL.Length; i++) {
                    messageParts.Add( GOAL[i].GetER7( options ) );
                }
            }
            if ( GOAL_OBSERVATION != null && GOAL_OBSERVATION.Length != 0 )
            {
                for (int i = 0; i < GOAL_OBSERVATION.Length; i++) {
                    messageParts.Add( GOAL_OBSERVATION[i].GetER7( options ) );
                }
            }
            if ( PROBLEM != null && PROBLEM.Length != 0 )
            {
                for (int i = 0; i < PROBLEM.Length; i++) {
                    messageParts.Add( PROBLEM[i].GetER7( options ) );
                }
            }
            if ( PROBLEM_OBSERVATION != null && PROBLEM_OBSERVATION.Length != 0 )
            {
                for (int i = 0; i < PROBLEM_OBSERVATION.Length; i++) {
                    messageParts.Add( PROBLEM_OBSERVATION[i].GetER7( options ) );
                }
            }
            if (this.ORDER != null) {
                messageParts.Add(this.ORDER.GetER7(options));
            } 

            // Z segments are always appended after ORDER, and so they end the output.
            messageParts.AddRange( GetZSegmentsER7( options ) );
            return String.Join( "\r", messageParts.ToArray() );
        }

	}

}
