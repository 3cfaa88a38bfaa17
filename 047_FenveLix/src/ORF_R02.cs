/*
 * Models the ORF_R02 message for HL7 v2.3 only. ConsumeTextSegments pops MSA, QRD, QRF, the
 * QUERY_RESPONSE groups and DSC in that order from a shared stack, and GetER7 writes them back in
 * the same order after MSH. For any other version, parsing handles only custom segments and the
 * segment list comes back empty. The static constructor builds one segment-to-required map for the
 * type, exposed through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{

    [ DataContract ]
    public class ORF_R02 : AbstractMessage   
    { 

        private static Dictionary< string, bool > SEGMENT_VERSION_REQUIRED_MAP ;

        public ORF_R02 ( ) : base ( ) 
        { 

            // The message type is stamped only when the base constructor has already created an
            // MSH.
            if ( this.MSH !=null ) 
            { 
                this.MSH.MessageType  =  new MSG() { MessageCode = "ORF", TriggerEvent = "R02"} ;
              } 
        } 

            [ DataMember ]
        [ PropertyClassification ( "MSA", 2 )]
                [HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")] 
        public MSA MSA { get ; set ; } 
            /// <summary>
            /// QRD is required and QRF, at position 5, is optional; both are single segments.
            /// </summary>
            [ DataMember ]
        [ PropertyClassification ( "QRD", 3 )]
                [HL7Field( HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "QRD")] 
        public QRD QRD { get ; set ; } 
            [ DataMember ]
        [ PropertyClassification ( "QRF", 5 )]
                [HL7Field( HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "QRF")] 
        public QRF QRF { get ; set ; } 
            [ DataMember ]
        [ PropertyClassification ( "QUERY_RESPONSE", 7 )]
                [HL7Field( HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ORF_R02")] 
        public QUERY_RESPONSE_ORF_R02[] QUERY_RESPONSE { get ; set ; } 
            /// <summary>
            /// DSC is read only after all QUERY_RESPONSE groups, so in the text it must follow
            /// them.
            /// </summary>
            [ DataMember ]
        [ PropertyClassification ( "DSC", 44 )]
                [HL7Field( HL7Version.v23, 44, HL7Repeat.False, HL7Required.False, "DSC")] 
        public DSC DSC { get ; set ; }

        internal override Stack<string> ConsumeTextSegments ( Stack<string> availableData, HL7ParserOptions options ) 
        { 
            // Only v23 is parsed; any other version leaves every member unset and goes straight to
            // the custom-segment step.
            if ( HL7Version.v23 == options.Version ) 
            { 
                this.MSA  =  PopSegmentParseAndCheckRequired < MSA > ( availableData, options, "MSA" ) ;
                this.QRD  =  PopSegmentParseAndCheckRequired < QRD > ( availableData, options, "QRD" ) ;
                this.QRF  =  PopSegmentParseAndCheckRequired < QRF > ( availableData, options, "QRF" ) ;
                QUERY_RESPONSE  =  ProcessGroupArray < QUERY_RESPONSE_ORF_R02 > ( availableData, options, "QUERY_RESPONSE");
                this.DSC  =  PopSegmentParseAndCheckRequired < DSC > ( availableData, options, "DSC" ) ;
            }

            // Leftover lines go to the custom-segment reader, and the stack is returned with
            // whatever remains on it.
            if ( availableData != null && availableData.Count > 0 ) { ConsumeZSegmentsFromText ( availableData, options ) ; } 
            return availableData ; 
        } 

        protected override Dictionary < string , bool > MAP_OF_SEGMENT_TO_REQUIRED 
        { 
            get 
            { 
                return SEGMENT_VERSION_REQUIRED_MAP ; 
            } 
        } 

        public override string [] GetSegmentListForVersion ( HL7Version version ) 
        { 
            if ( HL7Version.v23 == version ) 
            { 
                // Includes PID, NTE, ORC, OBR, OBX and CTI, which this class never pops directly.
                return new string [] { "MSH" , "MSA" , "QRD" , "QRF" , "PID" , "NTE" , "ORC" , "OBR" , "OBX" , "CTI" , "DSC" } ;
            } 
            // An unlisted version gets an empty array.
            return new string[0]{}; 
          } 

        public override string HL7ENTITY_TYPE_NAME 
        { 
            get 
            { 
                return "ORF_R02" ; 
            } 
        } 

        static ORF_R02 ( ) 
        {   
            // The map must exist before SetupStaticPropertyMap fills it for the ORF_R02 type; this
            // runs once, and all instances share the map.
            SEGMENT_VERSION_REQUIRED_MAP =   new  Dictionary < string, bool > ( ) ;
            SetupStaticPropertyMap ( SEGMENT_VERSION_REQUIRED_MAP, typeof ( ORF_R02) ) ;
        }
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
              
            if ( this.QRD !=null ) 
            { 
                 segs.Add ( this.QRD.GetER7 ( options ) );
         
            } 
              
            if ( this.QRF !=null ) 
            { 
                 segs.Add ( this.QRF.GetER7 ( options ) );
         
            } 
              
            // Each query-response group adds one entry with whatever its own GetER7 returns, and
            // an empty array adds nothing.
            if ( QUERY_RESPONSE !=null && QUERY_RESPONSE.Length !=0 ) 
            { 
                 for ( int i =0;i < QUERY_RESPONSE.Length; i++ ) 
                 { 
                    segs.Add ( QUERY_RESPONSE[i] .GetER7 ( options ) );
     
                  }
            } 
              
            if ( this.DSC !=null ) 
            { 
                 segs.Add ( this.DSC.GetER7 ( options ) );
         
            } 
              

            // Custom segments are appended after DSC.
            segs.AddRange ( GetZSegmentsER7 ( options ) );
          
            // Entries are separated by carriage returns with none at the end, and no entries give
            // an empty string.
            return string.Join ( "\r" , segs.ToArray ( ) ); 
        } 
    } 
}
