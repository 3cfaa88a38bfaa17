/*
 * Moves a patient group between text and five segment properties. ConsumeTextSegmentsForGroup
 * fills PID, PV1 and PV2 and then the OBX and DG1 arrays from one shared stack. CanConsume decides
 * from one line whether the group can start there, and GetER7 writes the present segments back
 * joined by carriage returns in the same order. Required flags are kept in a static map built once
 * for the class and read with the parser's version.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Utilities;

namespace FenveLix 
{
    [DataContract]
    public class PATIENT_SRM_S09 : AbstractGroup {
    /// <summary>
    /// readonly keeps the reference fixed so all instances use one map; its entries are set up in
    /// the static constructor.
    /// </summary>
    private static readonly Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();

    static PATIENT_SRM_S09() {
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SRM_S09));
    }

    
    [DataMember]
    [PropertyClassification("13 PID",  13)]
    [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "PID")]
    public  PID PID {
        get; set;
    }

    
    [DataMember]
    [PropertyClassification("15 PV1",  15)]
    [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "PV1")]
    public  PV1 PV1 {
        get; set;
    }

    
    [DataMember]
    [PropertyClassification("18 PV2",  18)]
    [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "PV2")]
    public  PV2 PV2 {
        get; set;
    }

    
    [DataMember]
    [PropertyClassification("22 OBX",  22)]
    [HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "OBX")]
    public  OBX[] OBX {
        get; set;
    }

    
    /// <summary>
    /// Repeating and optional like OBX; several DG1 segments are kept in one array.
    /// </summary>
    [DataMember]
    [PropertyClassification("27 DG1",  27)]
    [HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, "DG1")]
    public  DG1[] DG1 {
        get; set;
    }

    /// <summary>
    /// The helpers share one stack, so keep this call order in step with CanConsume and GetER7; a
    /// moved line would look for its segment kind at a different point.
    /// </summary>
    override internal void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
        PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
        PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
        PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
    }

    /// <summary>
    /// The first segment that is required or begins the line settles the result, so a required
    /// segment earlier in the order blocks any later one. Example: with PID required, a line
    /// "DG1|..." gives false.
    /// </summary>
    override internal bool CanConsume(String availableData, HL7ParserOptions options) {
        if (IsRequired("PID",  options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase)) {
            return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
        }
        if (IsRequired("PV1",  options.Version) || availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase)) {
            return availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
        }
        if (IsRequired("PV2",  options.Version) || availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase)) {
            return availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
        }
        if (IsRequired("OBX",  options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)) {
            return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
        }
        // The last check: DG1 is tested only when all four earlier names were neither required nor
        // matching.
        if (IsRequired("DG1",  options.Version) || availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase)) {
            return availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
        }
        return false;
    }

    override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
        get {
            return SEGMENT_VERSION_REQUIRED_MAP;
        }
    }

        public override string HL7ENTITY_TYPE_NAME =>  "PATIENT";

        /// <summary>
        /// Each present segment contributes its own ER7 text, and null or empty pieces are dropped
        /// before joining, so no empty entry is added between segments.
        /// </summary>
        public override string GetER7( HL7ParserOptions options )
        {
            List<String> segments = new List<String>();

			if( PID != null ) {
                var v = PID.GetER7( options );
                if( !string.IsNullOrEmpty( v ) ) {
					segments.Add( v );
				}
			}

			if( PV1 != null ) {
                var v = PV1.GetER7( options );
                if( !string.IsNullOrEmpty( v ) ) {
					segments.Add( v );
				}
			}

			// PV2 comes after PV1 and before any OBX, matching the parse order.
			if( PV2 != null ) {
                var v = PV2.GetER7( options );
                if( !string.IsNullOrEmpty( v ) ) {
					segments.Add( v );
				}
			}

			if( OBX != null && OBX.Length > 0 ) {
				for( int i = 0; i < OBX.Length; i++ ) {
                    var v = OBX[ i ].GetER7( options );
                    if( !string.IsNullOrEmpty( v ) ) {
					    segments.Add( v );
				    }
				}
			}

			if( DG1 != null && DG1.Length > 0 ) {
				for( int i = 0; i < DG1.Length; i++ ) {
                    var v = DG1[ i ].GetER7( options );
                    if( !string.IsNullOrEmpty( v ) ) {
					    segments.Add( v );
				    }
				}
			}

            return string.Join( "\r", segments.ToArray() );
        }
    }
}
