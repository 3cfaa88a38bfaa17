/*
 * Models the ORD_O04 message for HL7 v2.4 through v2.8.1. It parses the message from a stack of
 * segment strings and writes it back as ER7 text. ConsumeTextSegments reads MSA, ERR, SFT, UAC,
 * NTE and the RESPONSE groups off one shared stack, in an order that depends on the version, and
 * then hands any leftover lines to the custom-segment reader. The HL7Field attributes record each
 * member's position, repetition and required flag for each version. The static constructor builds
 * one segment-to-required map from the type, which MAP_OF_SEGMENT_TO_REQUIRED exposes, and GetER7
 * writes members back in a single fixed order.
 */
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{

    [ DataContract ]
    public class ORD_O04 : AbstractMessage   
    { 

        /// <summary>
        /// Built once in the static constructor and shared by every ORD_O04 instance. It has no
        /// DataMember attribute, so it is not part of the serialized message.
        /// </summary>
        private static Dictionary< string, bool > SEGMENT_VERSION_REQUIRED_MAP ;

        public ORD_O04 ( ) : base ( ) 
        { 

            // MSH is only stamped if the base constructor already created one; if it left MSH
            // null, no message type is set and no MSH is created here.
            if ( this.MSH !=null ) 
            { 
                this.MSH.MessageType  =  new MSG() { MessageCode = "ORD", TriggerEvent = "O04"} ;
              } 
        } 

            /// <summary>
            /// Required and at position 2 in every listed version, so MSA is the only member whose
            /// attributes are the same across all versions.
            /// </summary>
            [ DataMember ]
        [ PropertyClassification ( "MSA", 2 )]
                [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")] 
        public MSA MSA { get ; set ; } 
            /// <summary>
            /// For v24 the attribute gives ERR position 4 and no repetition, while from v25 it
            /// repeats at position 3. The property is an array either way, and the v24 parse reads
            /// it as an array too.
            /// </summary>
            [ DataMember ]
        [ PropertyClassification ( "ERR", 4 )]
                [HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field( HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")] 
        public ERR[] ERR { get ; set ; } 
            /// <summary>
            /// NTE moves with the version: position 8 in v24, 5 in v25 and v251, and 6 from v26.
            /// This follows SFT taking position 4 from v25 and UAC taking position 5 from v26.
            /// </summary>
            [ DataMember ]
        [ PropertyClassification ( "NTE", 8 )]
                [HL7Field( HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field( HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field( HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field( HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field( HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field( HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field( HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")] 
        public NTE[] NTE { get ; set ; } 
            /// <summary>
            /// Not repeating at position 11 in v24 and repeating from v25 on. Every version's parse
            /// fills it through ProcessGroupArray, so it is always handled as an array of groups.
            /// </summary>
            [ DataMember ]
        [ PropertyClassification ( "RESPONSE", 11 )]
                [HL7Field( HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_ORD_O04")]
        [HL7Field( HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORD_O04")]
        [HL7Field( HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORD_O04")]
        [HL7Field( HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORD_O04")]
        [HL7Field( HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORD_O04")]
        [HL7Field( HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORD_O04")]
        [HL7Field( HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORD_O04")] 
        public RESPONSE_ORD_O04[] RESPONSE { get ; set ; } 
            /// <summary>
            /// SFT has no v24 attribute and the v24 parse never reads it, so for a v24 message it
            /// stays null unless code sets it.
            /// </summary>
            [ DataMember ]
        [ PropertyClassification ( "SFT", 4 )]
                [HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field( HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field( HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field( HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")] 
        public SFT[] SFT { get ; set ; } 
            /// <summary>
            /// UAC exists only from v26 on, as a single optional segment.
            /// </summary>
            [ DataMember ]
        [ PropertyClassification ( "UAC", 5 )]
                [HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field( HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field( HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field( HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")] 
        public UAC UAC { get ; set ; }

        /// <summary>
        /// Every reader takes segments from the top of the same stack, so the order of assignments
        /// in each block is the order the segments must appear in the text; swapping two lines
        /// would make a reader look at the wrong segment. A version that matches none of the blocks
        /// runs none of them, which leaves all members as they were and goes straight to the
        /// custom-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments ( Stack<string> availableData, HL7ParserOptions options ) 
        { 
            // v24 has no SFT or UAC, so NTE is read directly after ERR.
            if ( HL7Version.v24 == options.Version ) 
            { 
                this.MSA  =  PopSegmentParseAndCheckRequired < MSA > ( availableData, options, "MSA" ) ;
                this.ERR  =  PopSegmentParseAndCheckRequiredArray < ERR > ( availableData, options, "ERR" ) ;
                this.NTE  =  PopSegmentParseAndCheckRequiredArray < NTE > ( availableData, options, "NTE" ) ;
                RESPONSE  =  ProcessGroupArray < RESPONSE_ORD_O04 > ( availableData, options, "RESPONSE");
            }
            if ( HL7Version.v25 == options.Version ) 
            { 
                this.MSA  =  PopSegmentParseAndCheckRequired < MSA > ( availableData, options, "MSA" ) ;
                this.ERR  =  PopSegmentParseAndCheckRequiredArray < ERR > ( availableData, options, "ERR" ) ;
                // From v25 onward SFT is read here, after ERR, at its attribute position 4.
                this.SFT  =  PopSegmentParseAndCheckRequiredArray < SFT > ( availableData, options, "SFT" ) ;
                this.NTE  =  PopSegmentParseAndCheckRequiredArray < NTE > ( availableData, options, "NTE" ) ;
                RESPONSE  =  ProcessGroupArray < RESPONSE_ORD_O04 > ( availableData, options, "RESPONSE");
            }
            // Identical to the v25 sequence.
            if ( HL7Version.v251 == options.Version ) 
            { 
                this.MSA  =  PopSegmentParseAndCheckRequired < MSA > ( availableData, options, "MSA" ) ;
                this.ERR  =  PopSegmentParseAndCheckRequiredArray < ERR > ( availableData, options, "ERR" ) ;
                this.SFT  =  PopSegmentParseAndCheckRequiredArray < SFT > ( availableData, options, "SFT" ) ;
                this.NTE  =  PopSegmentParseAndCheckRequiredArray < NTE > ( availableData, options, "NTE" ) ;
                RESPONSE  =  ProcessGroupArray < RESPONSE_ORD_O04 > ( availableData, options, "RESPONSE");
            }
            // From v26, UAC is read as one segment between SFT and NTE. The rest matches v25, and
            // the v27, v28 and v281 blocks repeat this same sequence.
            if ( HL7Version.v26 == options.Version ) 
            { 
                this.MSA  =  PopSegmentParseAndCheckRequired < MSA > ( availableData, options, "MSA" ) ;
                this.ERR  =  PopSegmentParseAndCheckRequiredArray < ERR > ( availableData, options, "ERR" ) ;
                this.SFT  =  PopSegmentParseAndCheckRequiredArray < SFT > ( availableData, options, "SFT" ) ;
                this.UAC  =  PopSegmentParseAndCheckRequired < UAC > ( availableData, options, "UAC" ) ;
                this.NTE  =  PopSegmentParseAndCheckRequiredArray < NTE > ( availableData, options, "NTE" ) ;
                RESPONSE  =  ProcessGroupArray < RESPONSE_ORD_O04 > ( availableData, options, "RESPONSE");
            }
            if ( HL7Version.v27 == options.Version ) 
            { 
                this.MSA  =  PopSegmentParseAndCheckRequired < MSA > ( availableData, options, "MSA" ) ;
                this.ERR  =  PopSegmentParseAndCheckRequiredArray < ERR > ( availableData, options, "ERR" ) ;
                this.SFT  =  PopSegmentParseAndCheckRequiredArray < SFT > ( availableData, options, "SFT" ) ;
                this.UAC  =  PopSegmentParseAndCheckRequired < UAC > ( availableData, options, "UAC" ) ;
                this.NTE  =  PopSegmentParseAndCheckRequiredArray < NTE > ( availableData, options, "NTE" ) ;
                RESPONSE  =  ProcessGroupArray < RESPONSE_ORD_O04 > ( availableData, options, "RESPONSE");
            }
            if ( HL7Version.v28 == options.Version ) 
            { 
                this.MSA  =  PopSegmentParseAndCheckRequired < MSA > ( availableData, options, "MSA" ) ;
                this.ERR  =  PopSegmentParseAndCheckRequiredArray < ERR > ( availableData, options, "ERR" ) ;
                this.SFT  =  PopSegmentParseAndCheckRequiredArray < SFT > ( availableData, options, "SFT" ) ;
                this.UAC  =  PopSegmentParseAndCheckRequired < UAC > ( availableData, options, "UAC" ) ;
                this.NTE  =  PopSegmentParseAndCheckRequiredArray < NTE > ( availableData, options, "NTE" ) ;
                RESPONSE  =  ProcessGroupArray < RESPONSE_ORD_O04 > ( availableData, options, "RESPONSE");
            }
            if ( HL7Version.v281 == options.Version ) 
            { 
                this.MSA  =  PopSegmentParseAndCheckRequired < MSA > ( availableData, options, "MSA" ) ;
                this.ERR  =  PopSegmentParseAndCheckRequiredArray < ERR > ( availableData, options, "ERR" ) ;
                this.SFT  =  PopSegmentParseAndCheckRequiredArray < SFT > ( availableData, options, "SFT" ) ;
                this.UAC  =  PopSegmentParseAndCheckRequired < UAC > ( availableData, options, "UAC" ) ;
                this.NTE  =  PopSegmentParseAndCheckRequiredArray < NTE > ( availableData, options, "NTE" ) ;
                RESPONSE  =  ProcessGroupArray < RESPONSE_ORD_O04 > ( availableData, options, "RESPONSE");
            }

            // Whatever the fixed readers left on the stack goes to ConsumeZSegmentsFromText; a
            // null stack fails the null check and an empty one skips the call. The same stack is
            // returned, so the caller sees anything still unconsumed.
            if ( availableData != null && availableData.Count > 0 ) { ConsumeZSegmentsFromText ( availableData, options ) ; } 
            return availableData ; 
        } 

        /// <summary>
        /// Returns the shared static dictionary itself, so a change made through this property is
        /// seen by every ORD_O04 instance.
        /// </summary>
        protected override Dictionary < string , bool > MAP_OF_SEGMENT_TO_REQUIRED 
        { 
            get 
            { 
                return SEGMENT_VERSION_REQUIRED_MAP ; 
            } 
        } 

        /// <summary>
        /// The names cover the whole message, including PID, ORC, ODS and ODT, which this class
        /// never pops directly. SFT is appended from v25 and UAC from v26 at the end of the list
        /// rather than in message order. A new array is built on each call.
        /// </summary>
        public override string [] GetSegmentListForVersion ( HL7Version version ) 
        { 
            if ( HL7Version.v24 == version ) 
            { 
                return new string [] { "MSH" , "MSA" , "ERR" , "NTE" , "PID" , "ORC" , "ODS" , "ODT" } ;
            } 
            else if ( HL7Version.v25 == version ) 
            { 
                return new string [] { "MSH" , "MSA" , "ERR" , "NTE" , "PID" , "ORC" , "ODS" , "ODT" , "SFT" } ;
            } 
            else if ( HL7Version.v251 == version ) 
            { 
                return new string [] { "MSH" , "MSA" , "ERR" , "NTE" , "PID" , "ORC" , "ODS" , "ODT" , "SFT" } ;
            } 
            else if ( HL7Version.v26 == version ) 
            { 
                return new string [] { "MSH" , "MSA" , "ERR" , "NTE" , "PID" , "ORC" , "ODS" , "ODT" , "SFT" , "UAC" } ;
            } 
            else if ( HL7Version.v27 == version ) 
            { 
                return new string [] { "MSH" , "MSA" , "ERR" , "NTE" , "PID" , "ORC" , "ODS" , "ODT" , "SFT" , "UAC" } ;
            } 
            else if ( HL7Version.v28 == version ) 
            { 
                return new string [] { "MSH" , "MSA" , "ERR" , "NTE" , "PID" , "ORC" , "ODS" , "ODT" , "SFT" , "UAC" } ;
            } 
            else if ( HL7Version.v281 == version ) 
            { 
                return new string [] { "MSH" , "MSA" , "ERR" , "NTE" , "PID" , "ORC" , "ODS" , "ODT" , "SFT" , "UAC" } ;
            } 
            // A version not listed above gets an empty array, not null.
            return new string[0]{}; 
          } 

        public override string HL7ENTITY_TYPE_NAME 
        { 
            get 
            { 
                return "ORD_O04" ; 
            } 
        } 

        /// <summary>
        /// Runs once before the type is first used. The dictionary must exist before
        /// SetupStaticPropertyMap receives it, and that call fills it using the ORD_O04 type.
        /// </summary>
        static ORD_O04 ( ) 
        {   
            SEGMENT_VERSION_REQUIRED_MAP =   new  Dictionary < string, bool > ( ) ;
            SetupStaticPropertyMap ( SEGMENT_VERSION_REQUIRED_MAP, typeof ( ORD_O04) ) ;
        }
        /// <summary>
        /// Output order is MSH, MSA, ERR, SFT, UAC, NTE, RESPONSE, then custom segments. This is
        /// fixed regardless of options.Version. Null or empty members are skipped rather than
        /// written as blank lines.
        /// </summary>
        public override string GetER7 ( HL7ParserOptions options )
        {
            List< string > segs = new List <string >();



            if ( this.MSH !=null ) 
            { 
                 segs.Add ( this.MSH.GetER7 ( options ) );
         
            } 
              
            if ( this.MSA !=null ) 
            { 
                 segs.Add ( this.MSA.GetER7 ( options ) );
         
            } 
              
            // Each ERR element becomes its own entry, and an empty array adds nothing, the same as
            // null; SFT and NTE below follow the same rule.
            if ( this.ERR !=null && this.ERR.Length !=0 ) 
            { 
                 for ( int i =0;i < this.ERR.Length; i++ ) 
                 { 
                    segs.Add ( this.ERR[i] .GetER7 ( options ) );
     
                  }
            } 
              
            if ( this.SFT !=null && this.SFT.Length !=0 ) 
            { 
                 for ( int i =0;i < this.SFT.Length; i++ ) 
                 { 
                    segs.Add ( this.SFT[i] .GetER7 ( options ) );
     
                  }
            } 
              
            if ( this.UAC !=null ) 
            { 
                 segs.Add ( this.UAC.GetER7 ( options ) );
         
            } 
              
            if ( this.NTE !=null && this.NTE.Length !=0 ) 
            { 
                 for ( int i =0;i < this.NTE.Length; i++ ) 
                 { 
                    segs.Add ( this.NTE[i] .GetER7 ( options ) );
     
                  }
            } 
              
            // Each RESPONSE group adds a single entry holding whatever that group's own GetER7
            // returns.
            if ( RESPONSE !=null && RESPONSE.Length !=0 ) 
            { 
                 for ( int i =0;i < RESPONSE.Length; i++ ) 
                 { 
                    segs.Add ( RESPONSE[i] .GetER7 ( options ) );
     
                  }
            } 
              

            // Custom segments always come last, after every fixed member.
            segs.AddRange ( GetZSegmentsER7 ( options ) );
          
            // Join puts a carriage return between entries and none after the last one: MSH, MSA
            // and two ERR give four entries and three separators. If nothing was added, the result
            // is an empty string.
            return string.Join ( "\r" , segs.ToArray ( ) ); 
        } 
    } 
}
