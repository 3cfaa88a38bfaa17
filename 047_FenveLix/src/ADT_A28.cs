/*
    This is auto-generated HL7 Messages
    NOTE: This will be overridden if regenerated.

    Message - ADT_A28 - ADT/ACK - Add person information
*/

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// Holds one ADT_A28 message as a set of segment and group properties. Each property carries
    /// [DataMember], a PropertyClassification, and one HL7Field attribute per supported version.
    /// The HL7Field attribute gives that version's position, repeat flag, required flag and type
    /// name. The PropertyClassification number always equals the position in the first HL7Field
    /// attribute listed for the property. For example, EVN uses 2, NK1 uses 9 and ROL uses 9.
    /// Positions change from version to version: NK1 sits at 9 in 2.3, at 14 in 2.4 and at 7 in
    /// 2.5.
    /// </summary>
    [DataContract]
    public class ADT_A28 : AbstractMessage
    {
        /// <summary>
        /// Shared by every ADT_A28 instance because it is static. It is assigned only in the static
        /// constructor and handed out unchanged through MAP_OF_SEGMENT_TO_REQUIRED. It maps a
        /// string key to a bool required flag. Because the static constructor fills it once for all
        /// supported versions, it cannot hold different required flags for the same key in
        /// different versions.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor runs before this body, so MSH is whatever the base class left in
        /// place. This class never creates MSH itself. Segments are added only in ROL, PDA (2.4
        /// on), SFT (2.5 on), UAC and ARV (2.6 on). The attributes give ROL and ARV two positions
        /// in each of their versions, for example 8 and 13 for ROL in 2.6.
        /// </summary>
        public ADT_A28()
        {
            // When MSH is null at this point, the message type is not stamped. A caller that
            // assigns MSH later must then set MSH.MessageType itself, or the header will not
            // identify the message as ADT^A28.
            if( MSH != null )
            {
                // A new MSG is built for each instance, so no two messages share one MessageType
                // object. Any MessageType the base class had already put on MSH is replaced by
                // code "ADT" and trigger "A28".
                MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A28" };
            }
        }

        #region Metadata Description

        #region Message Segments

        /// <summary>
        /// EVN - Event Type - HL7Required.True, HL7Repeat.False - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "EVN", 2 )]
        [HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        public EVN EVN { get; set; }

        /// <summary>
        /// PID - Patient Identification - HL7Required.True, HL7Repeat.False - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "PID", 3 )]
        [HL7Field( HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID" )]
        public PID PID { get; set; }

        /// <summary>
        /// PD1 - Additional Demographics - HL7Required.False, HL7Repeat.False - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "PD1", 5 )]
        [HL7Field( HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
        public PD1 PD1 { get; set; }

        /// <summary>
        /// NK1 - Next of Kin / Associated Parties - HL7Required.False, HL7Repeat.True - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "NK1", 9 )]
        [HL7Field( HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NK1" )]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// PV1 - Patient Visit - HL7Required.True, HL7Repeat.False - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "PV1", 12 )]
        [HL7Field( HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field( HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field( HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field( HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field( HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field( HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field( HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field( HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field( HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PV1" )]
        public PV1 PV1 { get; set; }

        /// <summary>
        /// PV2 - Patient Visit - Additional Information - HL7Required.False, HL7Repeat.False - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "PV2", 14 )]
        [HL7Field( HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "PV2" )]
        [HL7Field( HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "PV2" )]
        [HL7Field( HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "PV2" )]
        [HL7Field( HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PV2" )]
        [HL7Field( HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PV2" )]
        [HL7Field( HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2" )]
        [HL7Field( HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PV2" )]
        [HL7Field( HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PV2" )]
        [HL7Field( HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PV2" )]
        public PV2 PV2 { get; set; }

        /// <summary>
        /// DB1 - Disability - HL7Required.False, HL7Repeat.True - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "DB1", 18 )]
        [HL7Field( HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "DB1" )]
        [HL7Field( HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "DB1" )]
        [HL7Field( HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "DB1" )]
        [HL7Field( HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DB1" )]
        [HL7Field( HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DB1" )]
        [HL7Field( HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "DB1" )]
        [HL7Field( HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "DB1" )]
        [HL7Field( HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "DB1" )]
        [HL7Field( HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "DB1" )]
        public DB1[] DB1 { get; set; }

        /// <summary>
        /// OBX - Observation/Result - HL7Required.False, HL7Repeat.True - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "OBX", 23 )]
        [HL7Field( HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "OBX" )]
        [HL7Field( HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "OBX" )]
        [HL7Field( HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "OBX" )]
        [HL7Field( HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "OBX" )]
        [HL7Field( HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "OBX" )]
        [HL7Field( HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBX" )]
        [HL7Field( HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "OBX" )]
        [HL7Field( HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "OBX" )]
        [HL7Field( HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "OBX" )]
        public OBX[] OBX { get; set; }

        /// <summary>
        /// AL1 - Allergy Information - HL7Required.False, HL7Repeat.True - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "AL1", 28 )]
        [HL7Field( HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v24, 38, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "AL1" )]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// DG1 - Diagnosis - HL7Required.False, HL7Repeat.True - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "DG1", 33 )]
        [HL7Field( HL7Version.v23, 33, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v231, 33, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v24, 43, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "DG1" )]
        public DG1[] DG1 { get; set; }

        /// <summary>
        /// DRG - Diagnosis Related Group - HL7Required.False, HL7Repeat.False - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "DRG", 37 )]
        [HL7Field( HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "DRG" )]
        public DRG DRG { get; set; }

        /// <summary>
        /// PR1 - Procedures - HL7Required.False, HL7Repeat.True - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "PROCEDURE", 39 )]
        [HL7Field( HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A28" )]
        [HL7Field( HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A28" )]
        [HL7Field( HL7Version.v24, 49, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01" )]
        [HL7Field( HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01" )]
        [HL7Field( HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01" )]
        [HL7Field( HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01" )]
        [HL7Field( HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01" )]
        [HL7Field( HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01" )]
        [HL7Field( HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A01" )]
        public PROCEDURE_ADT_A28[] PROCEDURE { get; set; }

        /// <summary>
        /// GT1 - Guarantor - HL7Required.False, HL7Repeat.True - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "GT1", 51 )]
        [HL7Field( HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v24, 61, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "GT1" )]
        public GT1[] GT1 { get; set; }

        /// <summary>
        /// IN1 - Insurance - HL7Required.False, HL7Repeat.True - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "INSURANCE", 54 )]
        [HL7Field( HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "INSURANCE_ADT_A28" )]
        [HL7Field( HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A28" )]
        [HL7Field( HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01" )]
        [HL7Field( HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01" )]
        [HL7Field( HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01" )]
        [HL7Field( HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01" )]
        [HL7Field( HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01" )]
        [HL7Field( HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01" )]
        [HL7Field( HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A01" )]
        public INSURANCE_ADT_A28[] INSURANCE { get; set; }

        /// <summary>
        /// ACC - Accident - HL7Required.False, HL7Repeat.False - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "ACC", 66 )]
        [HL7Field( HL7Version.v23, 66, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v231, 68, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v24, 83, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "ACC" )]
        public ACC ACC { get; set; }

        /// <summary>
        /// UB1 - Uniform Bill 92 Data - HL7Required.False, HL7Repeat.False - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "UB1", 69 )]
        [HL7Field( HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "UB1" )]
        [HL7Field( HL7Version.v231, 71, HL7Repeat.False, HL7Required.False, "UB1" )]
        [HL7Field( HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "UB1" )]
        [HL7Field( HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "UB1" )]
        [HL7Field( HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "UB1" )]
        [HL7Field( HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "UB1" )]
        [HL7Field( HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "UB1" )]
        [HL7Field( HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "UB1" )]
        [HL7Field( HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "UB1" )]
        public UB1 UB1 { get; set; }

        /// <summary>
        /// UB2 - Uniform Bill 92 - HL7Required.False, HL7Repeat.False - HL7 Version 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "UB2", 72 )]
        [HL7Field( HL7Version.v23, 72, HL7Repeat.False, HL7Required.False, "UB2" )]
        [HL7Field( HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "UB2" )]
        [HL7Field( HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "UB2" )]
        [HL7Field( HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "UB2" )]
        [HL7Field( HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "UB2" )]
        [HL7Field( HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "UB2" )]
        [HL7Field( HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "UB2" )]
        [HL7Field( HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "UB2" )]
        [HL7Field( HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "UB2" )]
        public UB2 UB2 { get; set; }

        /// <summary>
        /// ROL - Role - HL7Required.False, HL7Repeat.True - HL7 Version 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "ROL", 9 )]
        [HL7Field( HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL" )]
        [HL7Field( HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ROL" )]
        public ROL[] ROL { get; set; }

        /// <summary>
        /// PDA - Patient Death and Autopsy - HL7Required.False, HL7Repeat.False - HL7 Version 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "PDA", 92 )]
        [HL7Field( HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "PDA" )]
        [HL7Field( HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "PDA" )]
        [HL7Field( HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "PDA" )]
        [HL7Field( HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "PDA" )]
        [HL7Field( HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "PDA" )]
        [HL7Field( HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "PDA" )]
        [HL7Field( HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "PDA" )]
        public PDA PDA { get; set; }

        /// <summary>
        /// SFT - Software Segment - HL7Required.False, HL7Repeat.True - HL7 Version 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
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
        /// UAC - User Authentication Credential - HL7Required.False, HL7Repeat.False - HL7 Version 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "UAC", 3 )]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        public UAC UAC { get; set; }

        /// <summary>
        /// ARV - Access Restriction - HL7Required.False, HL7Repeat.True - HL7 Version 2.6, 2.7, 2.8, 2.8.1
        /// </summary>
        [DataMember]
        [PropertyClassification( "ARV", 7 )]
        [HL7Field( HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV" )]
        [HL7Field( HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ARV" )]
        [HL7Field( HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV" )]
        [HL7Field( HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ARV" )]
        [HL7Field( HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV" )]
        [HL7Field( HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ARV" )]
        [HL7Field( HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV" )]
        [HL7Field( HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ARV" )]
        public ARV[] ARV { get; set; }

        #endregion

        /// <summary>
        /// Fills this message from text segments held on a stack. Every call below receives the
        /// same availableData instance, so each one works on whatever the earlier calls left
        /// behind. The order of the calls is therefore the order in which the segments are expected
        /// to appear. Only the block whose version equals options.Version assigns properties. When
        /// options.Version matches none of the nine blocks, no property is assigned and the whole
        /// stack goes on to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
        {
            #region HL7 Version 2.3

            // These are separate if statements, not an else-if chain. Each block tests
            // options.Version on its own, and the blocks share the same body shape, differing only
            // in which segments they include. For 2.3, reading starts at EVN, because SFT and UAC
            // are not read before 2.5 and 2.6.
            if( HL7Version.v23 == options.Version )
            {
                // EVN is read first in the 2.3 to 2.4 blocks. The attributes mark it as required
                // and non-repeating in every version.
                EVN = PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
                // PID comes right after EVN and is marked required in every version's attribute.
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                // PD1 is optional according to its attributes, yet it goes through the same helper
                // as the required EVN and PID. Only the segment name passed in differs.
                PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
                // NK1 repeats, so the Array variant is used and its result is stored as the NK1
                // array. The same pattern is used for DB1, OBX, AL1, DG1, GT1, ROL, SFT and ARV.
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                // PV1 is the only required segment read after the repeating NK1 block. Its
                // attributes mark it required in every version.
                PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
                // PV2 follows PV1 directly and is stored as a single segment, not an array.
                PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData, options, "PV2" );
                // DB1, OBX, AL1 and DG1 are read back to back as arrays in this fixed order. A
                // segment that appears out of this order in the text is met by a later call, not
                // this one.
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData, options, "DB1" );
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                // DRG is a single optional segment and is the last one read before the PROCEDURE
                // group.
                DRG = PopSegmentParseAndCheckRequired<DRG>( availableData, options, "DRG" );
                // PROCEDURE is a group, not a single segment, so ProcessGroupArray is used. It is
                // given the group name "PROCEDURE", the same name as its PropertyClassification,
                // rather than a segment identifier. The result is typed PROCEDURE_ADT_A28[] in
                // every version. From 2.4 on, the attributes name "PROCEDURE_ADT_A01" as the type.
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A28>( availableData, options, "PROCEDURE" );
                // GT1 sits between the two groups, so it is read after PROCEDURE and before
                // INSURANCE.
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                // INSURANCE is the second group and is handled the same way as PROCEDURE, using
                // the name "INSURANCE". The attributes mark it HL7Repeat.False for 2.3 and
                // HL7Repeat.True from 2.3.1 on. Parsing here always produces an array.
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A28>( availableData, options, "INSURANCE" );
                // ACC, UB1 and UB2 close the 2.3 sequence. Nothing after UB2 is read as a standard
                // segment for this version.
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                UB1 = PopSegmentParseAndCheckRequired<UB1>( availableData, options, "UB1" );
                UB2 = PopSegmentParseAndCheckRequired<UB2>( availableData, options, "UB2" );
            }

            #endregion

            #region HL7 Version 2.3.1

            // The 2.3.1 sequence is the same as the 2.3 sequence. Only the attribute positions
            // differ: for example, ACC sits at 68 here and at 66 in 2.3.
            if( HL7Version.v231 == options.Version )
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
                PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData, options, "PV2" );
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData, options, "DB1" );
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequired<DRG>( availableData, options, "DRG" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A28>( availableData, options, "PROCEDURE" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A28>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                UB1 = PopSegmentParseAndCheckRequired<UB1>( availableData, options, "UB1" );
                UB2 = PopSegmentParseAndCheckRequired<UB2>( availableData, options, "UB2" );
            }

            #endregion

            #region HL7 Version 2.4

            // 2.4 reads the same 17 steps as 2.3.1 and then adds ROL and PDA after UB2.
            if( HL7Version.v24 == options.Version )
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
                PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData, options, "PV2" );
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData, options, "DB1" );
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequired<DRG>( availableData, options, "DRG" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A28>( availableData, options, "PROCEDURE" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A28>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                UB1 = PopSegmentParseAndCheckRequired<UB1>( availableData, options, "UB1" );
                UB2 = PopSegmentParseAndCheckRequired<UB2>( availableData, options, "UB2" );
                // ROL is read once, at this point in the sequence, even though the 2.4 attributes
                // give it two positions, 9 and 23.
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData, options, "ROL" );
                // PDA appears from 2.4 on, as a single segment at the end of the sequence.
                PDA = PopSegmentParseAndCheckRequired<PDA>( availableData, options, "PDA" );
            }

            #endregion

            #region HL7 Version 2.5

            // From 2.5 on, SFT is read before EVN. Every later version block keeps SFT as the
            // first call.
            if( HL7Version.v25 == options.Version )
            {
                // SFT repeats and is read as an array. Its attributes mark it optional in every
                // version where it appears.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                EVN = PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
                PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData, options, "PV2" );
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData, options, "DB1" );
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequired<DRG>( availableData, options, "DRG" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A28>( availableData, options, "PROCEDURE" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A28>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                UB1 = PopSegmentParseAndCheckRequired<UB1>( availableData, options, "UB1" );
                UB2 = PopSegmentParseAndCheckRequired<UB2>( availableData, options, "UB2" );
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData, options, "ROL" );
                PDA = PopSegmentParseAndCheckRequired<PDA>( availableData, options, "PDA" );
            }

            #endregion

            #region HL7 Version 2.5.1

            // The 2.5.1 sequence is the same as the 2.5 sequence, with SFT first and ROL and PDA
            // last.
            if( HL7Version.v251 == options.Version )
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                EVN = PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
                PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData, options, "PV2" );
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData, options, "DB1" );
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequired<DRG>( availableData, options, "DRG" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A28>( availableData, options, "PROCEDURE" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A28>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                UB1 = PopSegmentParseAndCheckRequired<UB1>( availableData, options, "UB1" );
                UB2 = PopSegmentParseAndCheckRequired<UB2>( availableData, options, "UB2" );
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData, options, "ROL" );
                PDA = PopSegmentParseAndCheckRequired<PDA>( availableData, options, "PDA" );
            }

            #endregion

            #region HL7 Version 2.6

            // 2.6 inserts UAC between SFT and EVN and appends ARV after PDA, giving 22 calls in
            // all.
            if( HL7Version.v26 == options.Version )
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                // UAC is a single segment and is read only after the SFT array has been taken.
                UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
                EVN = PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
                PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData, options, "PV2" );
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData, options, "DB1" );
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequired<DRG>( availableData, options, "DRG" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A28>( availableData, options, "PROCEDURE" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A28>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                UB1 = PopSegmentParseAndCheckRequired<UB1>( availableData, options, "UB1" );
                UB2 = PopSegmentParseAndCheckRequired<UB2>( availableData, options, "UB2" );
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData, options, "ROL" );
                PDA = PopSegmentParseAndCheckRequired<PDA>( availableData, options, "PDA" );
                // ARV is the last standard segment read for 2.6 and later. Its attributes give it
                // two positions per version, 7 and 12.
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>( availableData, options, "ARV" );
            }

            #endregion

            #region HL7 Version 2.7

            // The 2.7 sequence is the same as the 2.6 sequence.
            if( HL7Version.v27 == options.Version )
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
                EVN = PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
                PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData, options, "PV2" );
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData, options, "DB1" );
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequired<DRG>( availableData, options, "DRG" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A28>( availableData, options, "PROCEDURE" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A28>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                UB1 = PopSegmentParseAndCheckRequired<UB1>( availableData, options, "UB1" );
                UB2 = PopSegmentParseAndCheckRequired<UB2>( availableData, options, "UB2" );
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData, options, "ROL" );
                PDA = PopSegmentParseAndCheckRequired<PDA>( availableData, options, "PDA" );
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>( availableData, options, "ARV" );
            }

            #endregion

            #region HL7 Version 2.8

            // The 2.8 sequence is the same as the 2.6 sequence. In the attributes, ACC, UB1, UB2
            // and PDA move two places later than in 2.7, for example ACC from 30 to 32.
            if( HL7Version.v28 == options.Version )
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
                EVN = PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
                PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData, options, "PV2" );
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData, options, "DB1" );
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequired<DRG>( availableData, options, "DRG" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A28>( availableData, options, "PROCEDURE" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A28>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                UB1 = PopSegmentParseAndCheckRequired<UB1>( availableData, options, "UB1" );
                UB2 = PopSegmentParseAndCheckRequired<UB2>( availableData, options, "UB2" );
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData, options, "ROL" );
                PDA = PopSegmentParseAndCheckRequired<PDA>( availableData, options, "PDA" );
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>( availableData, options, "ARV" );
            }

            #endregion

            #region HL7 Version 2.8.1

            // The 2.8.1 sequence is the same as the 2.8 sequence.
            if( HL7Version.v281 == options.Version )
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
                EVN = PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
                PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData, options, "PV2" );
                DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData, options, "DB1" );
                OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequired<DRG>( availableData, options, "DRG" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A28>( availableData, options, "PROCEDURE" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_ADT_A28>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                UB1 = PopSegmentParseAndCheckRequired<UB1>( availableData, options, "UB1" );
                UB2 = PopSegmentParseAndCheckRequired<UB2>( availableData, options, "UB2" );
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData, options, "ROL" );
                PDA = PopSegmentParseAndCheckRequired<PDA>( availableData, options, "PDA" );
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>( availableData, options, "ARV" );
            }

            #endregion

            // add support for extra segments that are in the Z group
            // those come after this message has been read in

            if( availableData != null && availableData.Count > 0 )
            {
                // Whatever remains on the stack after the version block is handed to the Z-segment
                // step. This includes the whole stack when no version block matched. The null and
                // Count checks mean this step is skipped both when nothing was passed in and when
                // everything was used up.
                ConsumeZSegmentsFromText( availableData, options );
            }

            // The same stack instance that came in is returned, possibly with entries still on it.
            // A caller can check its Count to see what was left.
            return availableData;
        }

        /// <summary>
        /// Exposes the static map filled by the static constructor. Every ADT_A28 instance returns
        /// the same dictionary object, so any change made through it is seen by all instances.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // No per-instance or per-version filtering happens here. The full map is returned as
            // it is.
            get
            {
                // This is the field assigned once in the static constructor.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Lists segment identifiers by version as a flat array of names. Groups show up by their
        /// member segments, for example PR1 and IN1, IN2 and IN3 in 2.3 and 2.3.1, not by group
        /// name. MSH is listed first, even though ConsumeTextSegments does not read MSH. A new
        /// array is built on every call, so a caller can change the result without affecting later
        /// calls.
        /// </summary>
        public override string[] GetSegmentListForVersion( HL7Version version )
        {
            // Each version is tested in turn. The first version that matches returns its array,
            // and a version matching none falls through to an empty array.
            if( HL7Version.v23 == version )
            {
                // The 2.3 list has 21 names, including PR1 and IN1 to IN3, in place of the
                // PROCEDURE and INSURANCE group names used by ConsumeTextSegments.
                return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2" };
            }
            else if( HL7Version.v231 == version )
            {
                // The 2.3.1 list has the same 21 names as the 2.3 list.
                return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "PR1", "ROL", "GT1", "IN1", "IN2", "IN3", "ACC", "UB1", "UB2" };
            }
            else if( HL7Version.v24 == version )
            {
                // The 2.4 list has 18 names. PR1 and the IN segments are no longer listed, and ROL
                // and PDA come after UB2.
                return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA" };
            }
            else if( HL7Version.v25 == version )
            {
                // The 2.5 list adds SFT at the end, for 19 names. ConsumeTextSegments reads SFT
                // first, so the order of this list is not the order of reading.
                return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT" };
            }
            else if( HL7Version.v251 == version )
            {
                // The 2.5.1 list has the same 19 names as the 2.5 list.
                return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT" };
            }
            else if( HL7Version.v26 == version )
            {
                // The 2.6 list adds UAC and ARV at the end, for 21 names in all.
                return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT", "UAC", "ARV" };
            }
            else if( HL7Version.v27 == version )
            {
                // The 2.7 list has the same 21 names as the 2.6 list.
                return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT", "UAC", "ARV" };
            }
            else if( HL7Version.v28 == version )
            {
                // The 2.8 list has the same 21 names as the 2.6 list.
                return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT", "UAC", "ARV" };
            }
            else if( HL7Version.v281 == version )
            {
                // The 2.8.1 list has the same 21 names as the 2.6 list.
                return new string[] { "MSH", "EVN", "PID", "PD1", "NK1", "PV1", "PV2", "DB1", "OBX", "AL1", "DG1", "DRG", "GT1", "ACC", "UB1", "UB2", "ROL", "PDA", "SFT", "UAC", "ARV" };
            }
            else return new string[0];
        }

        #endregion

        #region Metadata Properties

        /// <summary>
        /// Returns a fixed name that is the same for every instance, whatever version the message
        /// was read with.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            // No state is read here; the getter returns a fixed value.
            get
            {
                // This matches the class name and the trigger set in the constructor, "ADT" plus
                // "A28".
                return "ADT_A28";
            }
        }

        #endregion

        #region Metadata

        /// <summary>
        /// Runs once, before the type is first used, so the map exists before any instance can read
        /// it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ADT_A28()
        {
            // "global" map (contains requried data for all version of HL7 that are supported)

            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // A static constructor has no instance to call GetType on, so the class type is passed
            // explicitly. This makes the helper work on ADT_A28 and fill the dictionary created
            // just above.
            SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( ADT_A28 ) );
        }

        /// <summary>
        /// Serialize this message as a ER7 representation
        /// The HL7 version specify field ordering, if null this will return default order.
        /// </summary>
        public override string GetER7( HL7ParserOptions options )
        {
            // Collects one string per segment or group element, in output order. The strings are
            // joined only at the end.
            List<string> messageData = new List<string>();
            // MSH is written first when present. When MSH is null, the output starts with whatever
            // non-null segment comes next.
            if( MSH != null )
            {
                messageData.Add( MSH.GetER7( options ) );
            }
            // None of the blocks below checks options.Version. Every non-null property is written,
            // so a UAC set on a message meant for 2.3 still appears. Array elements are not
            // checked for null, so a null entry inside SFT or any other array makes its GetER7
            // call throw.
            if( SFT != null && SFT.Length != 0 )
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    messageData.Add( SFT[i].GetER7( options ) );
                }
            }
            // UAC is written after SFT and before EVN, the same order 2.6 and later versions read
            // them in.
            if( UAC != null )
            {
                messageData.Add( UAC.GetER7( options ) );
            }
            // EVN is written even when the message has no SFT or UAC, so for 2.3 to 2.4 data EVN
            // follows MSH directly.
            if( EVN != null )
            {
                messageData.Add( EVN.GetER7( options ) );
            }
            // Single segments that are null are skipped without any error, whatever their required
            // flag. A message missing PID still produces output.
            if( PID != null )
            {
                messageData.Add( PID.GetER7( options ) );
            }
            // PD1 follows PID, matching the read order.
            if( PD1 != null )
            {
                messageData.Add( PD1.GetER7( options ) );
            }
            // Each NK1 element becomes its own entry. Two NK1 segments give two separate strings,
            // one after the other.
            if( NK1 != null && NK1.Length != 0 )
            {
                for (int i = 0; i < NK1.Length; i++)
                {
                    messageData.Add( NK1[i].GetER7( options ) );
                }
            }
            // PV1 and PV2 follow the NK1 entries, as in ConsumeTextSegments.
            if( PV1 != null )
            {
                messageData.Add( PV1.GetER7( options ) );
            }
            if( PV2 != null )
            {
                messageData.Add( PV2.GetER7( options ) );
            }
            // DB1, OBX, AL1 and DG1 are written as four separate array loops in the same order
            // they are read.
            if( DB1 != null && DB1.Length != 0 )
            {
                for (int i = 0; i < DB1.Length; i++)
                {
                    messageData.Add( DB1[i].GetER7( options ) );
                }
            }
            // The OBX entries keep their array order. Index 0 is written first.
            if( OBX != null && OBX.Length != 0 )
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    messageData.Add( OBX[i].GetER7( options ) );
                }
            }
            // AL1 entries follow all OBX entries and come before any DG1 entries.
            if( AL1 != null && AL1.Length != 0 )
            {
                for (int i = 0; i < AL1.Length; i++)
                {
                    messageData.Add( AL1[i].GetER7( options ) );
                }
            }
            // DG1 is the last repeating segment before DRG.
            if( DG1 != null && DG1.Length != 0 )
            {
                for (int i = 0; i < DG1.Length; i++)
                {
                    messageData.Add( DG1[i].GetER7( options ) );
                }
            }
            // DRG is written as a single segment after the diagnosis entries.
            if( DRG != null )
            {
                messageData.Add( DRG.GetER7( options ) );
            }
            // Each PROCEDURE group element adds one entry, containing whatever that group's own
            // GetER7 returns. The group is not split into separate entries here.
            if( PROCEDURE != null && PROCEDURE.Length != 0 )
            {
                for (int i = 0; i < PROCEDURE.Length; i++)
                {
                    messageData.Add( PROCEDURE[i].GetER7( options ) );
                }
            }
            // GT1 is written between the PROCEDURE and INSURANCE groups, the same place it holds
            // when read.
            if( GT1 != null && GT1.Length != 0 )
            {
                for (int i = 0; i < GT1.Length; i++)
                {
                    messageData.Add( GT1[i].GetER7( options ) );
                }
            }
            // INSURANCE elements are written the same way as PROCEDURE, one list entry per group
            // element.
            if( INSURANCE != null && INSURANCE.Length != 0 )
            {
                for (int i = 0; i < INSURANCE.Length; i++)
                {
                    messageData.Add( INSURANCE[i].GetER7( options ) );
                }
            }
            // ACC, UB1 and UB2 follow the insurance groups in the same order they are read.
            if( ACC != null )
            {
                messageData.Add( ACC.GetER7( options ) );
            }
            if( UB1 != null )
            {
                messageData.Add( UB1.GetER7( options ) );
            }
            if( UB2 != null )
            {
                messageData.Add( UB2.GetER7( options ) );
            }
            // ROL is written once, at this single point, even though the attributes give it two
            // positions per version.
            if( ROL != null && ROL.Length != 0 )
            {
                for (int i = 0; i < ROL.Length; i++)
                {
                    messageData.Add( ROL[i].GetER7( options ) );
                }
            }
            // PDA is written after ROL and before ARV.
            if( PDA != null )
            {
                messageData.Add( PDA.GetER7( options ) );
            }
            // ARV is the last standard segment written. After it, the Z segments are appended and
            // the list is joined with carriage returns. For example, a message with only MSH, EVN
            // and PID set gives "MSH...\rEVN...\rPID...", with no trailing separator.
            if( ARV != null && ARV.Length != 0 )
            {
                for (int i = 0; i < ARV.Length; i++)
                {
                    // Each ARV element adds its own entry. An empty ARV array adds nothing, the
                    // same as null.
                    messageData.Add( ARV[i].GetER7( options ) );
                }
            }

            // service the Z-Extended HL7 data

            messageData.AddRange( GetZSegmentsER7( options ) );

            // combine all data

            return String.Join( "\r", messageData.ToArray() );
        }


        #endregion
    }
}
