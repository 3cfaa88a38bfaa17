/*
 * Models the SRM S06 message. Typed properties hold its segments and segment groups, and
 * attributes on each one give its position, repeat flag and required flag for each HL7 version.
 * ConsumeTextSegments fills those properties by taking segment text off a shared stack in a fixed
 * order chosen by version. It then passes any leftover text to the Z-segment reader and returns
 * the stack to the caller. GetER7 walks the same properties in declaration order and joins their
 * text into one string separated by carriage returns. A static map of segment-required flags,
 * built once from this type's attributes, is handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Actions.Common;

namespace FenveLix
{
/// <summary>
/// The data contract serializer can read and write these properties, not only the ER7 parser. For
/// each version, an HL7Field attribute gives the field position, whether the field repeats, whether
/// it is required, and the element type name used at that version.
/// </summary>
[DataContract]
public class SRM_S06 : AbstractMessage
    {

        /** Constructor */
        public SRM_S06 ()
        {
            // MSH is inherited, and the base constructor runs before this body. The message type
            // is set only if MSH already exists at that point, so a null MSH leaves no SRM code or
            // S06 trigger.
            if (this.MSH != null)
            {
                // A new MSG object replaces any message type already on MSH; the existing one is
                // not edited.
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "SRM",
                    TriggerEvent = "S06"
                };
            }
        }

        /** 
        * (ARQ) Appointment Request - Authorized Appointment - Required - Can only occur once.
        */
        [DataMember]
        [PropertyClassification("ARQ", 2)]
        [HL7Field(HL7Version.v23,2,HL7Repeat.False,HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v231,2,HL7Repeat.False,HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v25,2,HL7Repeat.False,HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v251,2,HL7Repeat.False,HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v26,2,HL7Repeat.False,HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v27,2,HL7Repeat.False,HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v28,2,HL7Repeat.False,HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v281,2,HL7Repeat.False,HL7Required.True, "ARQ")]
        public ARQ ARQ { get; set; } 
        /** 
        * (APR) Appointment Preferences - Optional - Can only occur once.
        */
        [DataMember]
        [PropertyClassification("APR", 4)]
        [HL7Field(HL7Version.v23,4,HL7Repeat.False,HL7Required.False, "APR")]
        [HL7Field(HL7Version.v231,4,HL7Repeat.False,HL7Required.False, "APR")]
        [HL7Field(HL7Version.v24,4,HL7Repeat.False,HL7Required.False, "APR")]
        [HL7Field(HL7Version.v25,3,HL7Repeat.False,HL7Required.False, "APR")]
        [HL7Field(HL7Version.v251,3,HL7Repeat.False,HL7Required.False, "APR")]
        [HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False, "APR")]
        [HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False, "APR")]
        [HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False, "APR")]
        [HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False, "APR")]
        public APR APR { get; set; } 
        /** 
        * (NTE) Notes and Comments (for Appointment) - Optional - Can occur unlimited number of times.
        */
        [DataMember]
        [PropertyClassification("NTE", 8)]
        [HL7Field(HL7Version.v23,8,HL7Repeat.True,HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231,8,HL7Repeat.True,HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24,8,HL7Repeat.True,HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25,4,HL7Repeat.True,HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251,4,HL7Repeat.True,HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26,4,HL7Repeat.True,HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27,4,HL7Repeat.True,HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28,4,HL7Repeat.True,HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281,4,HL7Repeat.True,HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; } 
        /** 
        * (PATIENT) NOT DOCUMENTED - Optional - Can only occur once.
        */
        [DataMember]
        [PropertyClassification("PATIENT", 11)]
        [HL7Field(HL7Version.v23,11,HL7Repeat.False,HL7Required.False, "PATIENT_SRM_S06")]
        [HL7Field(HL7Version.v231,11,HL7Repeat.False,HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v24,11,HL7Repeat.False,HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v25,5,HL7Repeat.True,HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v251,5,HL7Repeat.True,HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v26,5,HL7Repeat.True,HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v27,5,HL7Repeat.True,HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v28,5,HL7Repeat.True,HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v281,5,HL7Repeat.True,HL7Required.False, "PATIENT_SRM_S01")]
        public PATIENT_SRM_S06[] PATIENT { get; set; } 
        /** 
        * (RESOURCES) NOT DOCUMENTED - Optional - Can occur unlimited number of times.
        */
        [DataMember]
        [PropertyClassification("RESOURCES", 32)]
        [HL7Field(HL7Version.v23,32,HL7Repeat.True,HL7Required.False, "RESOURCES_SRM_S06")]
        [HL7Field(HL7Version.v231,32,HL7Repeat.True,HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v24,32,HL7Repeat.True,HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v25,13,HL7Repeat.True,HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v251,12,HL7Repeat.True,HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v26,13,HL7Repeat.True,HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v27,12,HL7Repeat.True,HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v28,15,HL7Repeat.True,HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v281,15,HL7Repeat.True,HL7Required.True, "RESOURCES_SRM_S01")]
        public RESOURCES_SRM_S06[] RESOURCES { get; set; } 
        /** 
        * (GENERAL_RESOURCE) NOT DOCUMENTED - Optional - Can only occur once.
        */
        [DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 47)]
        [HL7Field(HL7Version.v23,47,HL7Repeat.False,HL7Required.False, "GENERAL_RESOURCE_SRM_S06")]
        [HL7Field(HL7Version.v231,47,HL7Repeat.False,HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24,47,HL7Repeat.False,HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        public GENERAL_RESOURCE_SRM_S06 GENERAL_RESOURCE { get; set; } 
        /** 
        * (LOCATION_RESOURCE) NOT DOCUMENTED - Optional - Can occur unlimited number of times.
        */
        [DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 60)]
        [HL7Field(HL7Version.v23,60,HL7Repeat.True,HL7Required.False, "LOCATION_RESOURCE_SRM_S06")]
        [HL7Field(HL7Version.v231,60,HL7Repeat.True,HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24,60,HL7Repeat.True,HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        public LOCATION_RESOURCE_SRM_S06[] LOCATION_RESOURCE { get; set; } 
        /** 
        * (PERSONNEL_RESOURCE) NOT DOCUMENTED - Optional - Can only occur once.
        */
        [DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 73)]
        [HL7Field(HL7Version.v23,73,HL7Repeat.False,HL7Required.False, "PERSONNEL_RESOURCE_SRM_S06")]
        [HL7Field(HL7Version.v231,73,HL7Repeat.False,HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24,73,HL7Repeat.False,HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        public PERSONNEL_RESOURCE_SRM_S06 PERSONNEL_RESOURCE { get; set; } 
        /** 
        * (DG1) Diagnosis - Optional - Can occur unlimited number of times.
        */
        [DataMember]
        [PropertyClassification("DG1", 13)]
        [HL7Field(HL7Version.v28,13,HL7Repeat.True,HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281,13,HL7Repeat.True,HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        /// <summary>
        /// Reads this message's segments from the top of availableData for the version in options.
        /// It returns the same stack with whatever was not consumed. Within a branch, the calls run
        /// in the segment order of the message, because each helper reads from the stack that the
        /// previous call left behind.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments ( Stack<string> availableData, HL7ParserOptions options ) 
        {
            // The version checks are separate ifs, not else-ifs. Since options.Version holds one
            // value, at most one branch runs. A version with no branch here parses no standard
            // segments and goes straight to the Z-segment step.
            if ( HL7Version.v23 == options.Version)
            {
                // v23 reads eight of the nine properties this class declares, all but DG1.
                // GENERAL_RESOURCE, LOCATION_RESOURCE and PERSONNEL_RESOURCE are read only in v23,
                // v231 and v24.
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options  , "ARQ"  );
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options  , "APR"  );
                // NTE uses the array helper, so consecutive notes land in one array. ARQ and APR
                // use the single-segment helper.
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options  , "NTE"  );
                // Parsing always uses the S06 group classes for PATIENT and RESOURCES. From v231
                // on, the attributes name the S01 group types instead.
                PATIENT = ProcessGroupArray<PATIENT_SRM_S06>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S06>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = ProcessGroup<GENERAL_RESOURCE_SRM_S06>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRM_S06>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroup<PERSONNEL_RESOURCE_SRM_S06>(availableData, options, "PERSONNEL_RESOURCE");
            }
            
            // v231 makes the same calls as v23, in the same order.
            if ( HL7Version.v231 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options  , "ARQ"  );
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options  , "APR"  );
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options  , "NTE"  );
                PATIENT = ProcessGroupArray<PATIENT_SRM_S06>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S06>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = ProcessGroup<GENERAL_RESOURCE_SRM_S06>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRM_S06>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroup<PERSONNEL_RESOURCE_SRM_S06>(availableData, options, "PERSONNEL_RESOURCE");
            }
            
            // v24 also repeats the v23 sequence call for call.
            if ( HL7Version.v24 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options  , "ARQ"  );
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options  , "APR"  );
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options  , "NTE"  );
                PATIENT = ProcessGroupArray<PATIENT_SRM_S06>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S06>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = ProcessGroup<GENERAL_RESOURCE_SRM_S06>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRM_S06>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroup<PERSONNEL_RESOURCE_SRM_S06>(availableData, options, "PERSONNEL_RESOURCE");
            }
            
            // From v25 the sequence stops after RESOURCES. GENERAL_RESOURCE, LOCATION_RESOURCE and
            // PERSONNEL_RESOURCE stay null when parsing these versions, which matches their
            // attributes listing only v23 to v24.
            if ( HL7Version.v25 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options  , "ARQ"  );
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options  , "APR"  );
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options  , "NTE"  );
                PATIENT = ProcessGroupArray<PATIENT_SRM_S06>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S06>(availableData, options, "RESOURCES");
            }
            
            // v251 uses the same five reads as v25.
            if ( HL7Version.v251 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options  , "ARQ"  );
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options  , "APR"  );
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options  , "NTE"  );
                PATIENT = ProcessGroupArray<PATIENT_SRM_S06>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S06>(availableData, options, "RESOURCES");
            }
            
            // v26 uses the same five reads as v25.
            if ( HL7Version.v26 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options  , "ARQ"  );
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options  , "APR"  );
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options  , "NTE"  );
                PATIENT = ProcessGroupArray<PATIENT_SRM_S06>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S06>(availableData, options, "RESOURCES");
            }
            
            // v27 uses the same five reads as v25.
            if ( HL7Version.v27 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options  , "ARQ"  );
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options  , "APR"  );
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options  , "NTE"  );
                PATIENT = ProcessGroupArray<PATIENT_SRM_S06>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S06>(availableData, options, "RESOURCES");
            }
            
            // v28 keeps the v25 sequence and adds DG1 at the end, after the RESOURCES groups. DG1
            // has attributes only for v28 and v281.
            if ( HL7Version.v28 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options  , "ARQ"  );
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options  , "APR"  );
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options  , "NTE"  );
                PATIENT = ProcessGroupArray<PATIENT_SRM_S06>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S06>(availableData, options, "RESOURCES");
                this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options  , "DG1"  );
            }
            
            // v281 makes exactly the same calls as v28.
            if ( HL7Version.v281 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options  , "ARQ"  );
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options  , "APR"  );
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options  , "NTE"  );
                PATIENT = ProcessGroupArray<PATIENT_SRM_S06>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SRM_S06>(availableData, options, "RESOURCES");
                this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options  , "DG1"  );
            }
            
            // Any text left after the standard segments goes to the Z-segment reader. The null and
            // count check skips that call when the stack is missing or already empty, for example
            // when a v25 message ends right after its last RESOURCES group.
            if(availableData != null && availableData.Count > 0)
                ConsumeZSegmentsFromText(availableData, options);
            
            // The same stack object comes back, so the caller sees every segment taken off here.
            return availableData;
        }

        /// <summary>
        /// Static, so every SRM_S06 instance shares it. The field initializer creates it empty
        /// before the static constructor fills it from this type's attributes.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Gives the base class this type's segment-required flags without it needing to know the
        /// concrete map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        /// <summary>
        /// A new array is built on every call, so a caller that changes the result does not affect
        /// later calls.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if ( HL7Version.v23 == version)
            {
                // v23 lists 14 IDs: MSH, ARQ, APR and NTE, plus ten more, among them PID, RGS and
                // the AI segments. Later versions list only the top-level segments.
                return new string[]{"MSH",	"ARQ",	"APR",	"NTE",	"PID",	"PV1",	"PV2",	"OBX",	"DG1",	"RGS",	"AIS",	"AIG",	"AIL",	"AIP"};
            }

            if ( HL7Version.v231 == version)
            {
                // From v231 to v27, only MSH, ARQ, APR and NTE are listed.
                return new string[]{"MSH",	"ARQ",	"APR",	"NTE"};
            }

            if ( HL7Version.v24 == version)
            {
                return new string[]{"MSH",	"ARQ",	"APR",	"NTE"};
            }

            if ( HL7Version.v25 == version)
            {
                return new string[]{"MSH",	"ARQ",	"APR",	"NTE"};
            }

            if ( HL7Version.v251 == version)
            {
                return new string[]{"MSH",	"ARQ",	"APR",	"NTE"};
            }

            if ( HL7Version.v26 == version)
            {
                return new string[]{"MSH",	"ARQ",	"APR",	"NTE"};
            }

            if ( HL7Version.v27 == version)
            {
                return new string[]{"MSH",	"ARQ",	"APR",	"NTE"};
            }

            if ( HL7Version.v28 == version)
            {
                // v28 and v281 add DG1, matching the extra read in ConsumeTextSegments for those
                // versions.
                return new string[]{"MSH",	"ARQ",	"APR",	"NTE",	"DG1"};
            }

            if ( HL7Version.v281 == version)
            {
                return new string[]{"MSH",	"ARQ",	"APR",	"NTE",	"DG1"};
            }

            // A version not matched above gets an empty array, not null.
            return new string[0];
        }

        /// <summary>
        /// A fixed type name, the same for every version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "SRM_S06"; } }
        
        /// <summary>
        /// Runs once, before SRM_S06 is first used. This ensures the shared map is filled before
        /// any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static SRM_S06()
        {
            SetupStaticPropertyMap(SRM_S06.SEGMENT_VERSION_REQUIRED_MAP, typeof(SRM_S06));
        }
        
        /// <summary>
        /// Writes the message back out as ER7 text. Unlike parsing, it does not branch on
        /// options.Version: every non-null property is written in declaration order, followed by
        /// the Z segments. The same options go to each segment and group, so all parts are
        /// formatted under one setting.
        /// </summary>
        public override string GetER7( HL7ParserOptions options ) 
        {
            List<string> ret = new List<string>();
            // MSH comes first when present; if it is null, the output starts directly with ARQ.
            if (MSH != null)
            {
                ret.Add(MSH.GetER7(options));
            }
            
            // A null singular segment is left out entirely; it does not become an empty line.
            if( ARQ != null)
                ret.Add(ARQ.GetER7( options )  );
            
            if( APR != null)
                ret.Add(APR.GetER7( options )  );
            
            // Null and empty arrays are both skipped, so a message with no notes writes no NTE
            // entry.
            if ( NTE != null && NTE.Length > 0)
            {
                for(int i = 0; i < NTE.Length; i++)
                {
                    ret.Add(NTE[i].GetER7( options ));
                }
            }
            
            // Groups follow the singular segments in the same order the v23 parse reads them. Each
            // array element adds one entry to the list.
            if ( PATIENT != null && PATIENT.Length > 0)
            {
                for(int i = 0; i < PATIENT.Length; i++)
                {
                    ret.Add(PATIENT[i].GetER7( options ));
                }
            }
            
            if ( RESOURCES != null && RESOURCES.Length > 0)
            {
                for(int i = 0; i < RESOURCES.Length; i++)
                {
                    ret.Add(RESOURCES[i].GetER7( options ));
                }
            }
            
            // GENERAL_RESOURCE and PERSONNEL_RESOURCE are written whenever they are set, even when
            // options names a version that never parses them.
            if( GENERAL_RESOURCE != null)
                ret.Add(GENERAL_RESOURCE.GetER7( options )  );
            
            if ( LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
            {
                for(int i = 0; i < LOCATION_RESOURCE.Length; i++)
                {
                    ret.Add(LOCATION_RESOURCE[i].GetER7( options ));
                }
            }
            
            if( PERSONNEL_RESOURCE != null)
                ret.Add(PERSONNEL_RESOURCE.GetER7( options )  );
            
            // DG1 is written last among the standard parts. For v28 and v281 this matches the read
            // order, because the three resource groups written before it are not read in those
            // versions and so stay null after parsing.
            if ( DG1 != null && DG1.Length > 0)
            {
                for(int i = 0; i < DG1.Length; i++)
                {
                    ret.Add(DG1[i].GetER7( options ));
                }
            }
            // Z segments come after every standard segment.
            ret.AddRange(GetZSegmentsER7(options ));
            // Entries are joined with a carriage return and no trailing separator. For example,
            // MSH, ARQ and two NTE segments give four entries with three separators between them.
            return string.Join("\r", ret.ToArray());
        }
}
}
