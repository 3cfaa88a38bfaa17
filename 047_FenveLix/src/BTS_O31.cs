/*
 * Models a BTS^O31 message as typed properties, reads it from a stack of segment strings and
 * writes it back as ER7 text. ConsumeTextSegments pops the header-level segments and then the
 * PATIENT and ORDER groups in the order the parsed version expects, and hands any leftovers to the
 * Z-segment handler. GetER7 walks the same properties in the same order to rebuild the text. The
 * HL7Field attributes carry each property's per-version position, repetition and required flag.
 * The static constructor folds them once into a map shared by every instance, which the base class
 * reads through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic; // for special group support 
using WelriFen.DataTypes;

using TorveNor.Design.Properties;   // for classifications

namespace FenveLix
{
    [DataContract]
    public class BTS_O31 : AbstractMessage
    {
		/// <summary>
		/// Filled only in the static constructor and shared by every instance; nothing in the class
		/// writes to it afterwards.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    	/// <summary>
    	/// The message type is stamped only when the base class has already supplied an MSH; if MSH
    	/// is null at this point, nothing is set.
    	/// </summary>
    	public BTS_O31()
    	{
    		if (MSH != null) this.MSH.MessageType = new MSG() { MessageCode = "BTS" , TriggerEvent = "O31" };
    	}
        #region SFT
        /// <summary>
        /// Repeating, optional SFT segments, at position 2 in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT",2)]
		
		[HL7Field(HL7Version.v25,2,HL7Repeat.True,HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251,2,HL7Repeat.True,HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26,2,HL7Repeat.True,HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27,2,HL7Repeat.True,HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28,2,HL7Repeat.True,HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281,2,HL7Repeat.True,HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        #endregion

		#region NTE
        /// <summary>
        /// NTE sits at position 3 in v25 and v251 and moves to 4 from v26 on, where UAC takes
        /// position 3.
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE",3)]
		
		[HL7Field(HL7Version.v25,3,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251,3,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26,4,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27,4,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28,4,HL7Repeat.True,HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.True,HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        #endregion

		#region PATIENT_BTS_O31
        /// <summary>
        /// PATIENT and ORDER are groups, parsed with ProcessGroupArray rather than as single
        /// segments; PATIENT is optional in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT",4)]
		
		[HL7Field(HL7Version.v25,4,HL7Repeat.True,HL7Required.False, "PATIENT_BTS_O31")]
		[HL7Field(HL7Version.v251,4,HL7Repeat.True,HL7Required.False, "PATIENT_BTS_O31")]
		[HL7Field(HL7Version.v26,5,HL7Repeat.True,HL7Required.False, "PATIENT_BTS_O31")]
		[HL7Field(HL7Version.v27,5,HL7Repeat.True,HL7Required.False, "PATIENT_BTS_O31")]
		[HL7Field(HL7Version.v28,5,HL7Repeat.True,HL7Required.False, "PATIENT_BTS_O31")]
		[HL7Field(HL7Version.v281,5,HL7Repeat.True,HL7Required.False, "PATIENT_BTS_O31")]
        public PATIENT_BTS_O31[] PATIENT { get; set; }

        #endregion

		#region ORDER_BTS_O31
        /// <summary>
        /// ORDER's position varies by version (13, 13, 14, 15, 16, 16 from v25 to v281), and its
        /// required flag is True in every version except v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("ORDER",13)]
		
		[HL7Field(HL7Version.v25,13,HL7Repeat.True,HL7Required.True, "ORDER_BTS_O31")]
		[HL7Field(HL7Version.v251,13,HL7Repeat.True,HL7Required.True, "ORDER_BTS_O31")]
		[HL7Field(HL7Version.v26,14,HL7Repeat.True,HL7Required.True, "ORDER_BTS_O31")]
		[HL7Field(HL7Version.v27,15,HL7Repeat.True,HL7Required.True, "ORDER_BTS_O31")]
		[HL7Field(HL7Version.v28,16,HL7Repeat.True,HL7Required.True, "ORDER_BTS_O31")]
		[HL7Field(HL7Version.v281,16,HL7Repeat.True,HL7Required.False, "ORDER_BTS_O31")]
        public ORDER_BTS_O31[] ORDER { get; set; }

        #endregion

		#region UAC
        /// <summary>
        /// Single, optional UAC with attributes only for v26 and later, so v25 and v251 neither
        /// list nor parse it.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC",3)]
		
		[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        #endregion

		#region Parsing and Static Properties		
		/// <summary>
		/// Pops from availableData in message order: SFT, then UAC from v26 on, then NTE, then the
		/// PATIENT and ORDER groups. The version blocks are separate ifs, but at most one can match
		/// options.Version; an unlisted version parses nothing and leaves every segment to the
		/// Z-segment step. Returns the same stack with whatever was not consumed.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            
        	if (HL7Version.v25 == options.Version )
            {
        		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
        		NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        		PATIENT = ProcessGroupArray<PATIENT_BTS_O31>(availableData, options, "PATIENT");
        		ORDER = ProcessGroupArray<ORDER_BTS_O31>(availableData, options, "ORDER");
            }   
        	        	        	
        	if (HL7Version.v251 == options.Version )
            {
        		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
        		NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        		PATIENT = ProcessGroupArray<PATIENT_BTS_O31>(availableData, options, "PATIENT");
        		ORDER = ProcessGroupArray<ORDER_BTS_O31>(availableData, options, "ORDER");
            }   
        	        	        	
        	if (HL7Version.v26 == options.Version )
            {
        		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is popped right after SFT when parsing, but GetSegmentListForVersion lists it
				// after BTX; the parser uses that list only as a set of names.
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
        		NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        		PATIENT = ProcessGroupArray<PATIENT_BTS_O31>(availableData, options, "PATIENT");
        		ORDER = ProcessGroupArray<ORDER_BTS_O31>(availableData, options, "ORDER");
            }   
        	        	        	
        	if (HL7Version.v27 == options.Version )
            {
        		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
        		NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        		PATIENT = ProcessGroupArray<PATIENT_BTS_O31>(availableData, options, "PATIENT");
        		ORDER = ProcessGroupArray<ORDER_BTS_O31>(availableData, options, "ORDER");
            }   
        	        	        	
        	if (HL7Version.v28 == options.Version )
            {
        		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
        		NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        		PATIENT = ProcessGroupArray<PATIENT_BTS_O31>(availableData, options, "PATIENT");
        		ORDER = ProcessGroupArray<ORDER_BTS_O31>(availableData, options, "ORDER");
            }   
        	        	        	
        	if (HL7Version.v281 == options.Version )
            {
        		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
        		NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        		PATIENT = ProcessGroupArray<PATIENT_BTS_O31>(availableData, options, "PATIENT");
        		ORDER = ProcessGroupArray<ORDER_BTS_O31>(availableData, options, "ORDER");
            }   
        	
        	// dont forget the Z segments
            if ( availableData != null && availableData.Count > 0 )
			{
				// Whatever the known segments and groups did not take is passed to
				// ConsumeZSegmentsFromText; this step is skipped when the stack is null or already
				// empty.
				ConsumeZSegmentsFromText(availableData, options);
			}
		   return availableData;
		}

        /// <summary>
        /// Returns the shared static map, so every BTS_O31 instance reports the same required
        /// flags.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
        	get { return SEGMENT_VERSION_REQUIRED_MAP;  }
        }
        
        /// <summary>
        /// Lists the segment names each version allows. An unknown version gets an empty array
        /// rather than null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
        	
        	// Each call allocates a new array, so callers may change the result. From v26 on, UAC
        	// is appended at the end, and from v27 on, PRT is inserted between PV2 and ORC.
        	if (HL7Version.v25 == version )
        	return new string[] {
		"MSH" ,
		"SFT" ,
		"NTE" ,
		"PID" ,
		"PD1" ,
		"PV1" ,
		"PV2" ,
		"ORC" ,
		"TQ1" ,
		"TQ2" ,
		"BPO" ,
		"BTX"
        };
        	else if (HL7Version.v251 == version )
        	return new string[] {
		"MSH" ,
		"SFT" ,
		"NTE" ,
		"PID" ,
		"PD1" ,
		"PV1" ,
		"PV2" ,
		"ORC" ,
		"TQ1" ,
		"TQ2" ,
		"BPO" ,
		"BTX"
        };
        	else if (HL7Version.v26 == version )
        	return new string[] {
		"MSH" ,
		"SFT" ,
		"NTE" ,
		"PID" ,
		"PD1" ,
		"PV1" ,
		"PV2" ,
		"ORC" ,
		"TQ1" ,
		"TQ2" ,
		"BPO" ,
		"BTX" ,
		"UAC"
        };
        	else if (HL7Version.v27 == version )
        	return new string[] {
		"MSH" ,
		"SFT" ,
		"NTE" ,
		"PID" ,
		"PD1" ,
		"PV1" ,
		"PV2" ,
		"PRT" ,
		"ORC" ,
		"TQ1" ,
		"TQ2" ,
		"BPO" ,
		"BTX" ,
		"UAC"
        };
        	else if (HL7Version.v28 == version )
        	return new string[] {
		"MSH" ,
		"SFT" ,
		"NTE" ,
		"PID" ,
		"PD1" ,
		"PV1" ,
		"PV2" ,
		"PRT" ,
		"ORC" ,
		"TQ1" ,
		"TQ2" ,
		"BPO" ,
		"BTX" ,
		"UAC"
        };
        	else if (HL7Version.v281 == version )
        	return new string[] {
		"MSH" ,
		"SFT" ,
		"NTE" ,
		"PID" ,
		"PD1" ,
		"PV1" ,
		"PV2" ,
		"PRT" ,
		"ORC" ,
		"TQ1" ,
		"TQ2" ,
		"BPO" ,
		"BTX" ,
		"UAC"
        };
        	else return new string[] { };
        }

		// chained from the Basic HL7 entity
        public override string HL7ENTITY_TYPE_NAME
        {
        	// Fixed name of the message structure, independent of what the MSH holds.
        	get { return "BTS_O31";  }
        }
        #endregion
        
		#region Generating ER7
		
        /// <summary>
        /// Runs once before the type is first used. SetupStaticPropertyMap reads this type's
        /// attributes to fill the map, so the map is ready before any instance parses.
        /// </summary>
        static BTS_O31()
        {
        	SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        	
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(BTS_O31));
        }

        /// <summary>
        /// Builds the text in the order the parser reads it: MSH, each SFT, UAC, each NTE, each
        /// PATIENT group, each ORDER group, then Z segments. Null or empty properties are skipped,
        /// but array entries are called directly, so the arrays must not hold null elements.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
           
            List<string> ret = new  List<string>();
        	
            if ( MSH != null )
            {
                ret.Add( MSH.GetER7(options));
            }
            if (this.SFT != null && this.SFT.Length> 0)
            {
				for(int i1= 0; i1< this.SFT.Length; i1++)
				{
		             ret.Add(this.SFT[i1].GetER7(options));
                }
            }
            // UAC is written whenever it is set, whatever options.Version is.
            if (UAC != null ) ret.Add(UAC.GetER7(options));
            if (this.NTE != null && this.NTE.Length> 0)
            {
				for(int i1= 0; i1< this.NTE.Length; i1++)
				{
		             ret.Add(this.NTE[i1].GetER7(options));
                }
            }

			// what about the groups , loop thru and do that too
            if (PATIENT != null && PATIENT.Length >0)
            {
                for( int x = 0 ; x < PATIENT.Length; x++ )
                {
                    ret.Add(PATIENT[x].GetER7(options));
                }
            }
			
			// what about the groups , loop thru and do that too
            if (ORDER != null && ORDER.Length >0)
            {
                for( int x = 0 ; x < ORDER.Length; x++ )
                {
                    ret.Add(ORDER[x].GetER7(options));
                }
            }
                        
            ret.AddRange(GetZSegmentsER7(options));

            // Entries are joined with carriage returns, the ER7 segment separator, with none after
            // the last. For example, MSH, two SFT and one ORDER give "MSH…\rSFT…\rSFT…\rORDER…".
            return string.Join("\r", ret.ToArray() );
        }
		#endregion
    }  
}
