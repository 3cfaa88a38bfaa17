/*
 * Models one ADT A06 message as a set of segment properties and converts it between
 * segment-per-line text and objects. Parsing runs through ConsumeTextSegments, which picks the
 * block for options.Version and fills the properties in a fixed order from one shared stack of
 * text lines, then hands any leftover lines to Z-segment handling. GetER7 walks the same
 * properties in the order used from 2.6 on, joins each non-null segment's text with carriage
 * returns and appends Z-segments last. The attributes on each property record, per HL7 version, a
 * position number, whether it repeats and whether it is required. A static map built once from
 * this type backs MAP_OF_SEGMENT_TO_REQUIRED for every instance.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Flow;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{

    /// <summary>
    /// Registration of an Outpatient (Planned or Unplanned) in a Pre-Registration Environment
    /// </summary>
    [DataContract]
    public class ADT_A06 : AbstractMessage
    {
        
        /// <summary>
        /// Shared by all instances of this type. The static constructor creates and fills it once,
        /// and the MAP_OF_SEGMENT_TO_REQUIRED override hands out this same dictionary rather than a
        /// copy. A change made to it through one instance is therefore seen by every other ADT_A06.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// No-arg Constructor
        /// </summary>
        public ADT_A06() : base()
        {
            // MSH belongs to the base class, and base() is what may or may not have set it. When
            // it is still null here the message type stays unset. Nothing else in this class fills
            // MessageType in later, and neither ConsumeTextSegments nor GetER7 touches it.
            if (this.MSH != null)
            {
                // Replaces any MessageType the base constructor put on MSH with code ADT and
                // trigger A06. Joined with an underscore, these two values give ADT_A06, the same
                // text that HL7ENTITY_TYPE_NAME returns.
                this.MSH.MessageType = new FenveLix.MSG()
                {
                    MessageCode = "ADT",TriggerEvent = "A06",
                };
            }
        }
        
        /// <summary>
        /// EVN* v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// EVN is a required segment
        /// EVN = EVENT TYPE
        /// </remarks>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }
        
        /// <summary>
        /// PID* v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// PID is a required segment
        /// PID = PATIENT ID
        /// </remarks>
        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }
        
        /// <summary>
        /// PD1 v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// PD1 is an optional segment
        /// PD1 = PATIENT ADDITIONAL DEMOGRAPHIC
        /// </remarks>
        [DataMember]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }
        
        /// <summary>
        /// MRG v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// MRG is an optional segment
        /// MRG = MERGE PATIENT INFORMATION
        /// </remarks>
        [DataMember]
        [PropertyClassification("MRG", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "MRG")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "MRG")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "MRG")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "MRG")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "MRG")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "MRG")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "MRG")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "MRG")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "MRG")]
        public MRG MRG { get; set; }
        
        /// <summary>
        /// NK1 v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// NK1 is an optional repeating segment
        /// NK1 = NEXT OF KIN / ASSOCIATED PERSONS
        /// </remarks>
        [DataMember]
        [PropertyClassification("NK1", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }
        
        /// <summary>
        /// PV1* v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// PV1 is a required segment
        /// PV1 = PATIENT VISIT
        /// </remarks>
        [DataMember]
        [PropertyClassification("PV1", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        /// <summary>
        /// PV2 v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// PV2 is an optional segment
        /// PV2 = PATIENT VISIT - ADDITIONAL INFORMATION
        /// </remarks>
        [DataMember]
        [PropertyClassification("PV2", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        
        /// <summary>
        /// [ DB1 ] v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// DB1 is an optional repeating segment
        /// DB1 = DISABILITY
        /// </remarks>
        [DataMember]
        [PropertyClassification("DB1", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1 { get; set; }
        
        /// <summary>
        /// DRG v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// DRG is an optional segment
        /// DRG = DIAGNOSIS RELATED GROUP
        /// </remarks>
        [DataMember]
        [PropertyClassification("DRG", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v231, 40, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v24, 50, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "DRG")]
        public DRG DRG { get; set; }
        
        /// <summary>
        /// [ { OBX } ] v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// OBX is an optional repeating segment
        /// OBX = OBSERVATION/RESULT
        /// </remarks>
        [DataMember]
        [PropertyClassification("OBX", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }
        
        /// <summary>
        /// [ { AL1 } ] v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// AL1 is an optional repeating segment
        /// AL1 = PATIENT ALLERGY INFORMATION
        /// </remarks>
        [DataMember]
        [PropertyClassification("AL1", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }
        
        /// <summary>
        /// [ { DG1 } ] v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// DG1 is an optional repeating segment
        /// DG1 = DIAGNOSIS
        /// </remarks>
        [DataMember]
        [PropertyClassification("DG1", 39)]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 36, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }
        
        /// <summary>
        /// [ { PROCEDURE } ] v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// PROCEDURE is an optional repeating segment group
        /// </remarks>
        [DataMember]
        [PropertyClassification("PROCEDURE", 45)]
        [HL7Field(HL7Version.v23, 45, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A06")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A06")]
        [HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
        public PROCEDURE_ADT_A06[] PROCEDURE { get; set; }
        
        /// <summary>
        /// [ { GT1 } ] v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// GT1 is an optional repeating segment
        /// GT1 = GUARANTOR
        /// </remarks>
        [DataMember]
        [PropertyClassification("GT1", 57)]
        [HL7Field(HL7Version.v23, 57, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 { get; set; }
        
        /// <summary>
        /// [ { INSURANCE } ] v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// INSURANCE is an optional repeating segment group
        /// </remarks>
        [DataMember]
        [PropertyClassification("INSURANCE", 60)]
        [HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
        [HL7Field(HL7Version.v231, 57, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
        [HL7Field(HL7Version.v24, 67, HL7Repeat.False, HL7Required.False, "INSURANCE_ADT_A06")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
        public INSURANCE_ADT_A06[] INSURANCE { get; set; }
        
        /// <summary>
        /// ACC v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// ACC is an optional segment
        /// ACC = ACCIDENT
        /// </remarks>
        [DataMember]
        [PropertyClassification("ACC", 72)]
        [HL7Field(HL7Version.v23, 72, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v231, 71, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "ACC")]
        public ACC ACC { get; set; }
        
        /// <summary>
        /// UB1 v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// UB1 is an optional segment
        /// UB1 = UB82 DATA
        /// </remarks>
        [DataMember]
        [PropertyClassification("UB1", 75)]
        [HL7Field(HL7Version.v23, 75, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "UB1")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "UB1")]
        public UB1 UB1 { get; set; }
        
        /// <summary>
        /// UB2 v{2.3, 2.3.1, 2.4} 
        /// </summary>
        ///<remarks>
        /// UB2 is an optional segment
        /// UB2 = UB92 DATA
        /// </remarks>
        [DataMember]
        [PropertyClassification("UB2", 78)]
        [HL7Field(HL7Version.v23, 78, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v231, 77, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "UB2")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "UB2")]
        public UB2 UB2 { get; set; }
        
        /// <summary>
        /// [ ROL ] v{2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1} 
        /// </summary>
        ///<remarks>
        /// ROL is an optional repeating segment
        /// ROL = ROLE
        /// </remarks>
        [DataMember]
        [PropertyClassification("ROL", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }
        
        /// <summary>
        /// [ { SFT } ] v{2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1} 
        /// </summary>
        ///<remarks>
        /// SFT is an optional repeating segment
        /// SFT = SOFTWARE SEGMENT
        /// </remarks>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        
        /// <summary>
        /// UAC v{2.6, 2.7, 2.8, 2.8.1} 
        /// </summary>
        ///<remarks>
        /// UAC is an optional segment
        /// UAC = USER AUTHENTICATION CREDENTIAL SEGMENT
        /// </remarks>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        /// <summary>
        /// [ { ARV } ] v{2.6, 2.7, 2.8, 2.8.1} 
        /// </summary>
        ///<remarks>
        /// ARV is an optional repeating segment
        /// ARV = ACCESS RESTRICTION
        /// </remarks>
        [DataMember]
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }
        
        /// <summary>
        /// Fills this message's segment properties from the stack of text lines and returns that
        /// same stack with whatever it did not use. options.Version alone chooses which block below
        /// runs. For a version with no matching block, no standard segment is read and every line
        /// goes to Z-segment handling. Each property a block names is overwritten with the helper's
        /// return value. Properties a block does not name keep the value they had before the call,
        /// such as SFT in the 2.3 block.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			// The version checks are separate ifs rather than an else-if chain. Each compares
			// against a different version value, so at most one block runs for a given
			// options.Version. Within a block every call takes the same stack, so the order of the
			// calls is the order in which segments are looked for in the text. Swapping two lines
			// changes which segment each call meets first.
			if (HL7Version.v23 == options.Version)
			{
				// MSH is not read here; it is handled outside this method, which is why every
				// block starts at EVN, or at SFT from 2.5 on.
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN" );
				// PID follows EVN directly. The attributes mark EVN, PID and PV1 as required in
				// every version, while every other segment and group here is marked optional.
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID" );
				// PD1 and MRG each hold one segment, so they use the single-value helper. NK1 on
				// the next lines is an array property and goes through the Array variant instead.
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1" );
				this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG" );
				// The Array variant returns an array of the given type, matching the NK1[]
				// property. In this block it is used for each repeating segment: NK1, DB1, OBX,
				// AL1, DG1 and GT1.
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1" );
				// PV1 is read only after the NK1 call has run on the shared stack, so in the text
				// the next-of-kin lines come before the visit segment.
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1" );
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2" );
				// DB1 is read as an array between PV2 and DRG. Its attributes mark it repeating in
				// every version.
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1" );
				// DRG carries two HL7Field attributes for 2.3, at positions 25 and 43, but it is
				// read once here into a single value.
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG" );
				// OBX, AL1 and DG1 are read one after another into three separate arrays, so the
				// result holds them grouped by tag.
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX" );
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1" );
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1" );
				// PROCEDURE is a segment group rather than one segment, so it goes through
				// ProcessGroupArray with the group name. The element type is PROCEDURE_ADT_A06,
				// and assigning without "this." sets the same property.
				PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A06>(availableData, options,"PROCEDURE");
				// GT1 sits between the two groups, after the PROCEDURE groups and before the
				// INSURANCE groups.
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1" );
				// INSURANCE is the second group in the sequence. Like PROCEDURE, it is passed
				// under its short name, while its element type is INSURANCE_ADT_A06.
				INSURANCE = ProcessGroupArray<INSURANCE_ADT_A06>(availableData, options,"INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC" );
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1" );
				// ACC, UB1 and UB2 close the 2.3 sequence. Any lines still on the stack after UB2
				// are offered to Z-segment handling below.
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2" );

			}
			// The 2.3.1 block reads the same segments in the same order as 2.3. Only the attribute
			// positions differ between the two, for example OBX at 29 in 2.3 and at 26 in 2.3.1.
			if (HL7Version.v231 == options.Version)
			{
				// As in 2.3, the first read is EVN, since no SFT or UAC exists for this version.
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN" );
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID" );
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1" );
				this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG" );
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1" );
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1" );
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2" );
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1" );
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG" );
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX" );
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1" );
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1" );
				PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A06>(availableData, options,"PROCEDURE");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1" );
				// Groups and repeating segments are interleaved exactly as in 2.3: the DG1 array,
				// then the PROCEDURE groups, then GT1, then the INSURANCE groups.
				INSURANCE = ProcessGroupArray<INSURANCE_ADT_A06>(availableData, options,"INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC" );
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1" );
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2" );

			}
			// 2.4 keeps the 2.3.1 order and adds one read, ROL, at the very end.
			if (HL7Version.v24 == options.Version)
			{
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN" );
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID" );
				// For 2.4 the attribute positions jump, for example MRG 13, NK1 17 and PV1 20,
				// while the read order stays the same. This method goes by call order and never
				// consults those numbers.
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1" );
				this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG" );
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1" );
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1" );
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2" );
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1" );
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG" );
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX" );
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1" );
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1" );
				PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A06>(availableData, options,"PROCEDURE");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1" );
				INSURANCE = ProcessGroupArray<INSURANCE_ADT_A06>(availableData, options,"INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC" );
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1" );
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2" );
				// ROL is read after UB2 into an array. Its attributes list two 2.4 positions, 9
				// and 26, but only this one call fills the property.
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL" );

			}
			// 2.5 is the first version that reads SFT. The order after it is the same as in 2.4,
			// ROL included.
			if (HL7Version.v25 == options.Version)
			{
				// SFT is read first here, as its field position puts it near the front of the
				// message.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT" );
				// EVN is read only after the SFT call, so it sees the stack after any software
				// segments have been taken from it.
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN" );
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID" );
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1" );
				this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG" );
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1" );
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1" );
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2" );
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1" );
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG" );
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX" );
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1" );
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1" );
				// From 2.5 on, PROCEDURE's attributes mark it repeating, which matches the array
				// it is read into here.
				PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A06>(availableData, options,"PROCEDURE");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1" );
				INSURANCE = ProcessGroupArray<INSURANCE_ADT_A06>(availableData, options,"INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC" );
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1" );
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2" );
				// ROL again comes last among the standard reads for 2.5, after UB2.
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL" );

			}
			// 2.5.1 repeats the 2.5 sequence exactly: SFT, then EVN through UB2, then ROL. Every
			// attribute position is the same for 2.5 and 2.5.1 as well, for example PV1 at 9.
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT" );
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN" );
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID" );
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1" );
				this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG" );
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1" );
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1" );
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2" );
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1" );
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG" );
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX" );
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1" );
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1" );
				PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A06>(availableData, options,"PROCEDURE");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1" );
				INSURANCE = ProcessGroupArray<INSURANCE_ADT_A06>(availableData, options,"INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC" );
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1" );
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2" );
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL" );

			}
			// 2.6 starts the longest sequence, which it shares with 2.7, 2.8 and 2.8.1. It makes
			// 22 reads: SFT, UAC, EVN, PID, PD1, MRG, NK1, PV1, PV2, DB1, DRG, OBX, AL1, DG1,
			// PROCEDURE, GT1, INSURANCE, ACC, UB1, UB2, ROL and ARV.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT" );
				// From 2.6 on, UAC is read right after SFT, and ARV at the end of the sequence.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC" );
				// EVN is now the third read, after any SFT lines and the single optional UAC.
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN" );
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID" );
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1" );
				this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG" );
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1" );
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1" );
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2" );
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1" );
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG" );
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX" );
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1" );
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1" );
				PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A06>(availableData, options,"PROCEDURE");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1" );
				INSURANCE = ProcessGroupArray<INSURANCE_ADT_A06>(availableData, options,"INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC" );
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1" );
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2" );
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL" );
				// ARV is the last standard read. Its attributes name two positions per version, 7
				// and 13, but one array is filled here.
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV" );

			}
			// 2.7 matches 2.6 in read order and in every attribute position, for example PV1 at 11
			// and ACC at 31 in both.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT" );
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC" );
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN" );
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID" );
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1" );
				this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG" );
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1" );
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1" );
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2" );
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1" );
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG" );
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX" );
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1" );
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1" );
				PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A06>(availableData, options,"PROCEDURE");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1" );
				INSURANCE = ProcessGroupArray<INSURANCE_ADT_A06>(availableData, options,"INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC" );
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1" );
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2" );
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL" );
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV" );

			}
			// 2.8 again matches 2.6 and 2.7 call for call.
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT" );
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC" );
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN" );
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID" );
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1" );
				this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG" );
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1" );
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1" );
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2" );
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1" );
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG" );
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX" );
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1" );
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1" );
				PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A06>(availableData, options,"PROCEDURE");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1" );
				INSURANCE = ProcessGroupArray<INSURANCE_ADT_A06>(availableData, options,"INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC" );
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1" );
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2" );
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL" );
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV" );

			}
			// 2.8.1 is the last version checked. Any other value of options.Version skips all nine
			// blocks, and no standard segment is read.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT" );
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC" );
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN" );
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID" );
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1" );
				this.MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG" );
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1" );
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1" );
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2" );
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1" );
				this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG" );
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX" );
				this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1" );
				this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1" );
				PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A06>(availableData, options,"PROCEDURE");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1" );
				INSURANCE = ProcessGroupArray<INSURANCE_ADT_A06>(availableData, options,"INSURANCE");
				this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC" );
				this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1" );
				this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2" );
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL" );
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV" );

			}
			// Z-segment handling runs only when lines remain. A null stack, or one emptied by the
			// block above, skips the call.
			if (availableData != null && availableData.Count > 0)
			{
 				// Whatever the version block left is offered to ConsumeZSegmentsFromText on the
 				// same stack. This includes every line when no block matched the version.
 				ConsumeZSegmentsFromText(availableData, options);
			}

			// Returns the Stack object that was passed in, not a copy. The caller therefore sees
			// exactly what the reads above removed.
			return availableData;
        }
        
        /// <summary>
        /// Each call returns the one static dictionary built in the static constructor, so all
        /// ADT_A06 instances answer with the same object.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        
        /// <summary>
        /// Lists the segment tags an ADT_A06 message may contain for the given version, MSH
        /// included. Groups appear by their member tags, PR1 and IN1, IN2 and IN3, not by the names
        /// PROCEDURE and INSURANCE used in parsing. The list order is not the parse order: SFT, UAC
        /// and ARV sit at the end, even though ConsumeTextSegments reads SFT and UAC first.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			// Unlike the parser, this is an else-if chain, so the first matching version returns
			// at once.
			if (HL7Version.v23 == version)
			{
				// The 2.3 list has 22 tags, from MSH to UB2.
				return new string[] {"MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2"};

			}
			else if (HL7Version.v231 == version)
			{
				// 2.3.1 gives the same 22 tags as 2.3. A new array is built on each call, so a
				// caller may change the returned array without affecting later calls.
				return new string[] {"MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2"};

			}
			else if (HL7Version.v24 == version)
			{
				// The 2.4 list is again the same 22 tags. Versions up to 2.4 list no SFT, UAC or
				// ARV.
				return new string[] {"MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2"};

			}
			else if (HL7Version.v25 == version)
			{
				// 2.5 adds SFT at the end, for 23 tags.
				return new string[] {"MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","SFT"};

			}
			else if (HL7Version.v251 == version)
			{
				// 2.5.1 has the same 23 tags as 2.5.
				return new string[] {"MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","SFT"};

			}
			else if (HL7Version.v26 == version)
			{
				// 2.6 adds UAC and ARV after SFT, 25 tags in all.
				return new string[] {"MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","SFT","UAC","ARV"};

			}
			else if (HL7Version.v27 == version)
			{
				// 2.7 has the same 25 tags as 2.6.
				return new string[] {"MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","SFT","UAC","ARV"};

			}
			else if (HL7Version.v28 == version)
			{
				// 2.8 has the same 25 tags again.
				return new string[] {"MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","SFT","UAC","ARV"};

			}
			else if (HL7Version.v281 == version)
			{
				// 2.8.1 has the same 25 tags. Any version not matched above falls to the final
				// else and gets an empty array rather than null, so callers can loop over the
				// result without a null check.
				return new string[] {"MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2","SFT","UAC","ARV"};

			}
			else return new string[0];

        }
        
        /// <summary>
        /// Returns a constant that does not depend on the version or on any property of the
        /// instance.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ADT_A06";
            }
        }

        
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used.
        /// SEGMENT_VERSION_REQUIRED_MAP is therefore in place before the instance constructor or
        /// MAP_OF_SEGMENT_TO_REQUIRED can reach it.
        /// </summary>
        static ADT_A06()
        {
            // The dictionary is created empty here, and its only other write in this class is the
            // call below.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            // The helper receives both the empty map and typeof(ADT_A06), so whatever entries it
            // writes are derived for this class rather than for the base class.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A06));
        }
        
        /// <summary>
        /// Builds the text form by adding each set segment's own GetER7 output to a list and
        /// joining the list with carriage returns, the HL7 segment separator. The order matches the
        /// 2.6-and-later parse order, so text written here for those versions comes back in the
        /// sequence ConsumeTextSegments reads. options.Version is not checked when choosing
        /// segments: any non-null property is written. For example, an SFT that is set is still
        /// written when the options name 2.3.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Holds one string per segment or group. Nothing is separated until the final Join.
            List<string> segments = new List<string>();
			// MSH comes from the base class and may be null; when it is, the text starts at SFT.
			if (this.MSH != null)
			{
				segments.Add(this.MSH.GetER7(options));
			}
			// A repeating segment is written only when its array is non-null and non-empty.
			// Elements go out in array order, and each element must be non-null, because GetER7 is
			// called on it directly.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
			// UAC follows SFT, as in the 2.6 and later parse blocks.
			if (this.UAC != null)
			{
				segments.Add(this.UAC.GetER7(options));
			}
			// EVN, PID and PV1 are marked required in their attributes. Here they are still
			// skipped when null like any optional segment, so the output can lack them.
			if (this.EVN != null)
			{
				segments.Add(this.EVN.GetER7(options));
			}
			if (this.PID != null)
			{
				segments.Add(this.PID.GetER7(options));
			}
			if (this.PD1 != null)
			{
				segments.Add(this.PD1.GetER7(options));
			}
			if (this.MRG != null)
			{
				segments.Add(this.MRG.GetER7(options));
			}
			// NK1 entries are written back to back between MRG and PV1, in the order they sit in
			// the array.
			if (this.NK1 != null && this.NK1.Length > 0)
			{
				for (int i = 0; i < this.NK1.Length; i++)
				{
					segments.Add(this.NK1[i].GetER7(options));
				}
			}
			if (this.PV1 != null)
			{
				segments.Add(this.PV1.GetER7(options));
			}
			if (this.PV2 != null)
			{
				segments.Add(this.PV2.GetER7(options));
			}
			if (this.DB1 != null && this.DB1.Length > 0)
			{
				for (int i = 0; i < this.DB1.Length; i++)
				{
					segments.Add(this.DB1[i].GetER7(options));
				}
			}
			// DRG is written once, after the DB1 entries and before the OBX entries.
			if (this.DRG != null)
			{
				segments.Add(this.DRG.GetER7(options));
			}
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int i = 0; i < this.OBX.Length; i++)
				{
					segments.Add(this.OBX[i].GetER7(options));
				}
			}
			if (this.AL1 != null && this.AL1.Length > 0)
			{
				for (int i = 0; i < this.AL1.Length; i++)
				{
					segments.Add(this.AL1[i].GetER7(options));
				}
			}
			if (this.DG1 != null && this.DG1.Length > 0)
			{
				for (int i = 0; i < this.DG1.Length; i++)
				{
					segments.Add(this.DG1[i].GetER7(options));
				}
			}
			// Each PROCEDURE group adds one entry to the list, holding whatever text that group's
			// own GetER7 builds. The final Join puts the same separator between groups as between
			// plain segments.
			if (PROCEDURE != null && PROCEDURE.Length > 0)
			{
				for (int i = 0; i < PROCEDURE.Length; i++)
				{
					segments.Add(PROCEDURE[i].GetER7(options));
				}
			}
			if (this.GT1 != null && this.GT1.Length > 0)
			{
				for (int i = 0; i < this.GT1.Length; i++)
				{
					segments.Add(this.GT1[i].GetER7(options));
				}
			}
			// INSURANCE groups follow GT1, as in parsing, and each adds a single entry built by
			// the group's own GetER7.
			if (INSURANCE != null && INSURANCE.Length > 0)
			{
				for (int i = 0; i < INSURANCE.Length; i++)
				{
					segments.Add(INSURANCE[i].GetER7(options));
				}
			}
			if (this.ACC != null)
			{
				segments.Add(this.ACC.GetER7(options));
			}
			if (this.UB1 != null)
			{
				segments.Add(this.UB1.GetER7(options));
			}
			if (this.UB2 != null)
			{
				segments.Add(this.UB2.GetER7(options));
			}
			// ROL is written after UB2 rather than near the front, which is where
			// ConsumeTextSegments reads it.
			if (this.ROL != null && this.ROL.Length > 0)
			{
				for (int i = 0; i < this.ROL.Length; i++)
				{
					segments.Add(this.ROL[i].GetER7(options));
				}
			}
			// ARV closes the standard segments for all versions.
			if (this.ARV != null && this.ARV.Length > 0)
			{
				for (int i = 0; i < this.ARV.Length; i++)
				{
					segments.Add(this.ARV[i].GetER7(options));
				}
			}
			// Z-segments go last, after ARV. This is the same place the parser looks for them once
			// every standard segment has been read.
			segments.AddRange(GetZSegmentsER7(options));
			// With an empty list, for example when MSH and every segment are null and there are no
			// Z-segments, the result is an empty string. With only MSH and EVN set, it is their
			// two texts with one carriage return between them and none after.
			return string.Join("\r", segments.ToArray());
        }
    }
}
