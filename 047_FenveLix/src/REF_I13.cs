/*
 * Holds one REF^I13 message as a set of segment and group properties, and converts it between
 * segment text and objects. Parsing starts in ConsumeTextSegments. It picks the branch that
 * matches options.Version, fills properties in that branch's order from one shared stack of
 * segment text, and then passes any leftover lines to the Z-segment reader. Writing goes through
 * GetER7, which emits every non-empty property in one fixed order and joins the pieces with
 * carriage returns. The HL7Field attributes record each property's position, repeat flag and
 * required flag per version, and a static constructor builds one class-wide map from them.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace FenveLix
{
    /// <summary>
    /// DataContract, together with a DataMember on each segment and group property, lets
    /// DataContractSerializer carry the whole message. The static map field has no DataMember, so
    /// it is not part of the serialized contract.
    /// </summary>
    [DataContract]
    public  class REF_I13 : AbstractMessage
    {
        /// <summary>
        /// One dictionary shared by every instance. The static constructor fills it once, and
        /// MAP_OF_SEGMENT_TO_REQUIRED hands out this same object, so any change to its entries
        /// affects every REF_I13 at once.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Stamps the header with message code REF and trigger event I13. The base constructor has
        /// already run at this point, so MSH holds whatever the base left. When that is null, the
        /// stamp is skipped and no message type is set here.
        /// </summary>
        public REF_I13()
        {
            if (MSH != null)
                MSH.MessageType = new MSG() { MessageCode = "REF",TriggerEvent = "I13" };
        }
        /// <summary>
        /// Single optional RF1 segment, present in every listed version. Its position is 3 through
        /// v251 and becomes 4 from v26, the version where UAC takes position 3 ahead of it.
        /// </summary>
        [DataMember]
        [PropertyClassification("RF1", 3)] 
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        public RF1 RF1 { get; set; } 
        /// <summary>
        /// Repeating group that only the v23 attribute describes, and only the v23 branch of
        /// ConsumeTextSegments reads it. GetER7 still writes it whenever it is non-null and
        /// non-empty, regardless of options.Version. Its classification order of 5 is shared with
        /// the three AUTHORIZATION_CONTACT properties used by later versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("AUTHORIZATION", 5)] 
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_REF_I13")]
        public AUTHORIZATION_REF_I13[] AUTHORIZATION { get; set; } 
        /// <summary>
        /// Repeating group read only by the v23 and v231 branches. From v24 onward, provider data
        /// is read into PROVIDER_CONTACT instead, and this property is left as it was.
        /// </summary>
        [DataMember]
        [PropertyClassification("PROVIDER", 11)] 
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_REF_I13")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_REF_I12")]
        public PROVIDER_REF_I13[] PROVIDER { get; set; } 
        /// <summary>
        /// The only property whose attributes mark it required in every listed version. Its
        /// position is 19 for v23 through v24, 12 for v25 and v251, and 13 from v26. Read a
        /// position only together with its version: the same number names different places in
        /// different versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 19)] 
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; } 
        /// <summary>
        /// Repeating segment, filled by the array form of the segment call. Its positions follow
        /// the same version steps as PID: 22, then 13 for v25 and v251, then 14 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("NK1", 22)] 
        [HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; } 
        /// <summary>
        /// Repeating guarantor segments. Their positions step with NK1: 27 through v24, 14 for v25
        /// and v251, and 15 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("GT1", 27)] 
        [HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 { get; set; } 
        /// <summary>
        /// The v23 attribute marks this group non-repeating, while v231 and later mark it
        /// repeating. The property is an array in every version, and every branch, including v23,
        /// reads it with ProcessGroupArray.
        /// </summary>
        [DataMember]
        [PropertyClassification("INSURANCE", 30)] 
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "INSURANCE_REF_I13")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
        [HL7Field(HL7Version.v24, 30, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12")]
        public INSURANCE_REF_I13[] INSURANCE { get; set; } 
        /// <summary>
        /// Single optional segment whose position changes three times: 42 through v24, 22 for v25
        /// and v251, 23 for v26, and 21 from v27 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("ACC", 42)] 
        [HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "ACC")]
        public ACC ACC { get; set; } 
        /// <summary>
        /// Repeating segment. Each branch reads it right after ACC, and GetER7 writes it right
        /// after ACC as well.
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 46)] 
        [HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; } 
        /// <summary>
        /// Repeating segment read directly after DG1 in every branch, with positions that track DG1
        /// one step later.
        /// </summary>
        [DataMember]
        [PropertyClassification("DRG", 51)] 
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "DRG")]
        public DRG[] DRG { get; set; } 
        /// <summary>
        /// Repeating segment read directly after DRG. Every branch reads the run ACC, DG1, DRG, AL1
        /// in this fixed sequence.
        /// </summary>
        [DataMember]
        [PropertyClassification("AL1", 56)] 
        [HL7Field(HL7Version.v23, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; } 
        /// <summary>
        /// Repeating group read by every version branch, always directly after AL1 and before
        /// whatever that branch reads next.
        /// </summary>
        [DataMember]
        [PropertyClassification("PROCEDURE", 59)] 
        [HL7Field(HL7Version.v23, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I13")]
        [HL7Field(HL7Version.v231, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
        [HL7Field(HL7Version.v24, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12")]
        public PROCEDURE_REF_I13[] PROCEDURE { get; set; } 
        /// <summary>
        /// Single group that only a v23 attribute describes. Only the v23 branch fills it, right
        /// after PROCEDURE.
        /// </summary>
        [DataMember]
        [PropertyClassification("RESULTS", 70)] 
        [HL7Field(HL7Version.v23, 70, HL7Repeat.False, HL7Required.False, "RESULTS_REF_I13")]
        public RESULTS_REF_I13 RESULTS { get; set; } 
        /// <summary>
        /// Single group known only to v23, read right after RESULTS. Later versions keep visit data
        /// in PATIENT_VISIT instead.
        /// </summary>
        [DataMember]
        [PropertyClassification("VISIT", 90)] 
        [HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.False, "VISIT_REF_I13")]
        public VISIT_REF_I13 VISIT { get; set; } 
        /// <summary>
        /// Repeating notes. v23 reads them last. From v231 on, they are read before the contact,
        /// observation and visit groups. Positions run 104, 103, 55, 52, 44 and 45 across the
        /// versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 104)] 
        [HL7Field(HL7Version.v23, 104, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 103, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 103, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 55, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 55, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 45, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; } 
        /// <summary>
        /// Repeating group used by v231 through v27. v28 and v281 use AUTHORIZATION_CONTACT1 and
        /// AUTHORIZATION_CONTACT2 in its place, and each of those is attributed to a single version
        /// only.
        /// </summary>
        [DataMember]
        [PropertyClassification("AUTHORIZATION_CONTACT", 5)] 
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
        public AUTHORIZATION_CONTACT_REF_I12[] AUTHORIZATION_CONTACT { get; set; } 
        /// <summary>
        /// Repeating group read from v231 onward, always right after the branch's
        /// AUTHORIZATION_CONTACT read, or right after NTE in v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("OBSERVATION", 69)] 
        [HL7Field(HL7Version.v231, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
        [HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
        [HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")]
        public OBSERVATION_REF_I12[] OBSERVATION { get; set; } 
        /// <summary>
        /// An array in every version, but only the v27 attribute marks it repeating. Every branch
        /// from v231 reads it with ProcessGroupArray no matter what that flag says.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT_VISIT", 89)] 
        [HL7Field(HL7Version.v231, 89, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
        [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
        [HL7Field(HL7Version.v25, 51, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
        [HL7Field(HL7Version.v251, 51, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
        [HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_REF_I12")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12")]
        public PATIENT_VISIT_REF_I12[] PATIENT_VISIT { get; set; } 
        /// <summary>
        /// Present from v24 onward. The attributes mark it required only in v28 and v281; in the
        /// earlier versions it is optional.
        /// </summary>
        [DataMember]
        [PropertyClassification("PROVIDER_CONTACT", 11)] 
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_CONTACT_REF_I12")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_CONTACT_REF_I12")]
        public PROVIDER_CONTACT_REF_I12[] PROVIDER_CONTACT { get; set; } 
        /// <summary>
        /// Repeating segment from v25 onward, at position 2 directly after the header. Both parsing
        /// and writing place it before everything else in the body.
        /// </summary>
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
        /// Single segment from v26 onward, at position 3 between SFT and RF1. The parse branches
        /// and GetER7 both keep it in that slot.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)] 
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; } 
        /// <summary>
        /// Repeating group attributed only to v28, and read only by the v28 branch as its final
        /// step.
        /// </summary>
        [DataMember]
        [PropertyClassification("AUTHORIZATION_CONTACT1", 5)] 
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT1_REF_I12")]
        public AUTHORIZATION_CONTACT1_REF_I12[] AUTHORIZATION_CONTACT1 { get; set; } 
        /// <summary>
        /// Repeating group attributed only to v281, and read only by the v281 branch as its final
        /// step.
        /// </summary>
        [DataMember]
        [PropertyClassification("AUTHORIZATION_CONTACT2", 5)] 
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT2_REF_I12")]
        public AUTHORIZATION_CONTACT2_REF_I12[] AUTHORIZATION_CONTACT2 { get; set; } 
        /// <summary>
        /// Fills properties from the segment stack in the order set by the branch for
        /// options.Version, and hands back whatever remains. The branches are separate if
        /// statements, but the version can equal only one value, so at most one branch runs. An
        /// unlisted version runs none of them, and the stack goes straight to the Z-segment step.
        /// Properties that belong to other versions are left untouched, so on a new object they
        /// stay null and GetER7 skips them.
        /// </summary>
        internal override Stack< string > ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
        {
            
            // v23 is the only branch that reads AUTHORIZATION, RESULTS and VISIT, and it reads
            // PROVIDER before PID. Every call here receives the same stack, so each call sees only
            // what earlier calls left behind. Reordering these lines therefore changes which
            // segments each call meets first.
            if( HL7Version.v23 == options.Version)
            {
                // RF1 is the first read in v23. It uses the single-segment call, the same call
                // used for PID and ACC.
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options,"RF1");
                
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_REF_I13>(availableData, options,"AUTHORIZATION");
                
                PROVIDER = ProcessGroupArray<PROVIDER_REF_I13>(availableData, options,"PROVIDER");
                
                // PID uses the same single-segment call as RF1 and ACC. In the attribute data, PID
                // alone is marked required.
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options,"PID");
                
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options,"NK1");
                
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options,"GT1");
                
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I13>(availableData, options,"INSURANCE");
                
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options,"ACC");
                
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options,"DG1");
                
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options,"DRG");
                
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options,"AL1");
                
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I13>(availableData, options,"PROCEDURE");
                
                // RESULTS and VISIT use the single-group call, unlike the array calls around them,
                // matching their non-array property types.
                RESULTS = ProcessGroup<RESULTS_REF_I13>(availableData, options,"RESULTS");
                
                VISIT = ProcessGroup<VISIT_REF_I13>(availableData, options,"VISIT");
                
                // In v23 the notes come last, after the visit group. From v231 they move ahead of
                // the contact and observation groups.
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
                
            }
            // Same core sequence as v23, without AUTHORIZATION, RESULTS and VISIT. After NTE it
            // reads AUTHORIZATION_CONTACT, OBSERVATION and PATIENT_VISIT, in that order.
            if( HL7Version.v231 == options.Version)
            {
                // RF1 still comes straight after the header here. SFT and UAC only appear in front
                // of it from v25 and v26.
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options,"RF1");
                
                // v231 is the last version that reads PROVIDER, and it keeps it ahead of PID as
                // v23 does.
                PROVIDER = ProcessGroupArray<PROVIDER_REF_I13>(availableData, options,"PROVIDER");
                
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options,"PID");
                
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options,"NK1");
                
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options,"GT1");
                
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I13>(availableData, options,"INSURANCE");
                
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options,"ACC");
                
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options,"DG1");
                
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options,"DRG");
                
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options,"AL1");
                
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I13>(availableData, options,"PROCEDURE");
                
                // From this version onward, NTE is read before the contact, observation and visit
                // groups rather than at the very end.
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
                
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options,"AUTHORIZATION_CONTACT");
                
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options,"OBSERVATION");
                
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options,"PATIENT_VISIT");
                
            }
            // v24 drops PROVIDER. It keeps the v231 order otherwise and ends with
            // PROVIDER_CONTACT.
            if( HL7Version.v24 == options.Version)
            {
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options,"RF1");
                
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options,"PID");
                
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options,"NK1");
                
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options,"GT1");
                
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I13>(availableData, options,"INSURANCE");
                
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options,"ACC");
                
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options,"DG1");
                
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options,"DRG");
                
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options,"AL1");
                
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I13>(availableData, options,"PROCEDURE");
                
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
                
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options,"AUTHORIZATION_CONTACT");
                
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options,"OBSERVATION");
                
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options,"PATIENT_VISIT");
                
                // PROVIDER_CONTACT closes the sequence. The v25 through v27 branches keep it last
                // as well.
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options,"PROVIDER_CONTACT");
                
            }
            // v25 adds software segments (SFT), read first in this branch.
            if( HL7Version.v25 == options.Version)
            {
                
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options,"RF1");
                
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options,"PID");
                
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options,"NK1");
                
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options,"GT1");
                
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I13>(availableData, options,"INSURANCE");
                
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options,"ACC");
                
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options,"DG1");
                
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options,"DRG");
                
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options,"AL1");
                
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I13>(availableData, options,"PROCEDURE");
                
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
                
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options,"AUTHORIZATION_CONTACT");
                
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options,"OBSERVATION");
                
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options,"PATIENT_VISIT");
                
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options,"PROVIDER_CONTACT");
                
            }
            // Identical sequence to v25: SFT first, then the same reads in the same order.
            if( HL7Version.v251 == options.Version)
            {
                
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options,"RF1");
                
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options,"PID");
                
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options,"NK1");
                
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options,"GT1");
                
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I13>(availableData, options,"INSURANCE");
                
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options,"ACC");
                
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options,"DG1");
                
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options,"DRG");
                
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options,"AL1");
                
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I13>(availableData, options,"PROCEDURE");
                
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
                
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options,"AUTHORIZATION_CONTACT");
                
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options,"OBSERVATION");
                
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options,"PATIENT_VISIT");
                
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options,"PROVIDER_CONTACT");
                
            }
            // v26 adds UAC between SFT and RF1 and otherwise repeats the v251 sequence.
            if( HL7Version.v26 == options.Version)
            {
                
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT");
                
                // UAC uses the single-segment call, matching its non-array property type.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options,"RF1");
                
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options,"PID");
                
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options,"NK1");
                
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options,"GT1");
                
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I13>(availableData, options,"INSURANCE");
                
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options,"ACC");
                
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options,"DG1");
                
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options,"DRG");
                
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options,"AL1");
                
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I13>(availableData, options,"PROCEDURE");
                
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
                
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options,"AUTHORIZATION_CONTACT");
                
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options,"OBSERVATION");
                
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options,"PATIENT_VISIT");
                
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options,"PROVIDER_CONTACT");
                
            }
            // Same sequence as v26, including UAC, with AUTHORIZATION_CONTACT still read after
            // NTE.
            if( HL7Version.v27 == options.Version)
            {
                
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT");
                
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options,"RF1");
                
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options,"PID");
                
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options,"NK1");
                
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options,"GT1");
                
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I13>(availableData, options,"INSURANCE");
                
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options,"ACC");
                
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options,"DG1");
                
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options,"DRG");
                
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options,"AL1");
                
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I13>(availableData, options,"PROCEDURE");
                
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
                
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>(availableData, options,"AUTHORIZATION_CONTACT");
                
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options,"OBSERVATION");
                
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options,"PATIENT_VISIT");
                
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options,"PROVIDER_CONTACT");
                
            }
            // v28 does not read AUTHORIZATION_CONTACT. It reads AUTHORIZATION_CONTACT1 last, after
            // PROVIDER_CONTACT.
            if( HL7Version.v28 == options.Version)
            {
                
                // Starts like v27. The difference lies at the tail of the branch.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT");
                
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options,"RF1");
                
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options,"PID");
                
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options,"NK1");
                
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options,"GT1");
                
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I13>(availableData, options,"INSURANCE");
                
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options,"ACC");
                
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options,"DG1");
                
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options,"DRG");
                
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options,"AL1");
                
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I13>(availableData, options,"PROCEDURE");
                
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
                
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options,"OBSERVATION");
                
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options,"PATIENT_VISIT");
                
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options,"PROVIDER_CONTACT");
                
                AUTHORIZATION_CONTACT1 = ProcessGroupArray<AUTHORIZATION_CONTACT1_REF_I12>(availableData, options,"AUTHORIZATION_CONTACT1");
                
            }
            // Mirrors v28 step for step, but ends with AUTHORIZATION_CONTACT2 instead of
            // AUTHORIZATION_CONTACT1.
            if( HL7Version.v281 == options.Version)
            {
                
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT");
                
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC");
                RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options,"RF1");
                
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options,"PID");
                
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options,"NK1");
                
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options,"GT1");
                
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I13>(availableData, options,"INSURANCE");
                
                ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options,"ACC");
                
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options,"DG1");
                
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options,"DRG");
                
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options,"AL1");
                
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I13>(availableData, options,"PROCEDURE");
                
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
                
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options,"OBSERVATION");
                
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>(availableData, options,"PATIENT_VISIT");
                
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>(availableData, options,"PROVIDER_CONTACT");
                
                // This is the only place AUTHORIZATION_CONTACT2 is filled; no other branch touches
                // it.
                AUTHORIZATION_CONTACT2 = ProcessGroupArray<AUTHORIZATION_CONTACT2_REF_I12>(availableData, options,"AUTHORIZATION_CONTACT2");
                
            }
            // Lines left after the version branch go to the Z-segment reader. The null test guards
            // the Count read, and an empty stack skips the call entirely.
            if (availableData != null && availableData.Count>0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack object that was passed in, now holding whatever no step
            // consumed.
            return availableData;
        }

        /// <summary>
        /// Gives the base class the dictionary built in the static constructor. Every instance
        /// returns that one shared object.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Builds a new array on each call, so a caller can change the result without affecting
        /// later calls. For example, v24 gives 17 codes starting with MSH, v25 and v251 add SFT for
        /// 18, and v26 through v281 add UAC for 19. A version not listed here gets an empty array,
        /// not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if( HL7Version.v23 == version)
            {
                // The v23 list holds 21 codes, including IN1, IN2, IN3 and PR1, which the lists
                // for later versions do not contain.
                return new string[] { "MSH","RF1","AUT","CTD","PRD","PID","NK1","GT1","IN1","IN2","IN3","ACC","DG1","DRG","AL1","PR1","OBR","NTE","OBX","PV1","PV2"};
            }
            else if( HL7Version.v231 == version)
            {
                // v231 and v24 return lists with the same codes in the same order.
                return new string[] { "MSH","RF1","PID","NK1","GT1","ACC","DG1","DRG","AL1","NTE","AUT","CTD","OBR","OBX","PV1","PV2","PRD"};
            }
            else if( HL7Version.v24 == version)
            {
                return new string[] { "MSH","RF1","PID","NK1","GT1","ACC","DG1","DRG","AL1","NTE","AUT","CTD","OBR","OBX","PV1","PV2","PRD"};
            }
            else if( HL7Version.v25 == version)
            {
                // v25 and v251 append SFT to the end of the v24 list.
                return new string[] { "MSH","RF1","PID","NK1","GT1","ACC","DG1","DRG","AL1","NTE","AUT","CTD","OBR","OBX","PV1","PV2","PRD","SFT"};
            }
            else if( HL7Version.v251 == version)
            {
                return new string[] { "MSH","RF1","PID","NK1","GT1","ACC","DG1","DRG","AL1","NTE","AUT","CTD","OBR","OBX","PV1","PV2","PRD","SFT"};
            }
            else if( HL7Version.v26 == version)
            {
                // v26 is listed here with UAC, matching the v26 branch in ConsumeTextSegments.
                return new string[] { "MSH","RF1","PID","NK1","GT1","ACC","DG1","DRG","AL1","NTE","AUT","CTD","OBR","OBX","PV1","PV2","PRD","SFT","UAC"};
            }
            else if( HL7Version.v27 == version)
            {
                // v27, v28 and v281 all return the same 19 codes as v26.
                return new string[] { "MSH","RF1","PID","NK1","GT1","ACC","DG1","DRG","AL1","NTE","AUT","CTD","OBR","OBX","PV1","PV2","PRD","SFT","UAC"};
            }
            else if( HL7Version.v28 == version)
            {
                return new string[] { "MSH","RF1","PID","NK1","GT1","ACC","DG1","DRG","AL1","NTE","AUT","CTD","OBR","OBX","PV1","PV2","PRD","SFT","UAC"};
            }
            else if( HL7Version.v281 == version)
            {
                return new string[] { "MSH","RF1","PID","NK1","GT1","ACC","DG1","DRG","AL1","NTE","AUT","CTD","OBR","OBX","PV1","PV2","PRD","SFT","UAC"};
            }
            // Reached only when no listed version matched.
            return new string[] { };
        }

        /// <summary>
        /// Fixed name, the same for every version and every instance.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "REF_I13";}
        }
        /// <summary>
        /// Runs once, before the class is first used. SetupStaticPropertyMap receives the new empty
        /// map together with this type, so whatever entries it adds come from REF_I13 itself.
        /// </summary>
        static REF_I13()
    {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(REF_I13));
        }
        /// <summary>
        /// Writes one entry per segment or group in a fixed order and never reads options.Version.
        /// What appears depends only on which properties are non-null and non-empty. For example,
        /// with MSH, RF1, PID and two NK1 set, the output is five entries joined as
        /// MSH\rRF1\rPID\rNK1\rNK1, with no trailing separator.
        /// </summary>
        public override string GetER7(WelriFen.HL7ParserOptions options)
        {
            List<string> m = new List<string>();
            // The header is written first whenever it exists, so every other entry follows it.
            if(MSH!=null)
            {
                m.Add(MSH.GetER7(options));
            }
            // Arrays all pass the same null-and-length test, so a null array and a zero-length
            // array both write nothing and leave no blank line.
            if( SFT != null && SFT.Length != 0)
            {
                for(int lcv = 0;lcv<SFT.Length;lcv++)
                    m.Add(SFT[lcv].GetER7(options));
            }
            // UAC follows SFT directly after the header, matching the order of the v26 and later
            // parse branches.
            if( UAC != null)
            {
                m.Add(UAC.GetER7(options));
            }
            if( RF1 != null)
            {
                m.Add(RF1.GetER7(options));
            }
            // AUTHORIZATION and PROVIDER are written ahead of PID, the same place the v23 branch
            // reads them.
            if( AUTHORIZATION != null && AUTHORIZATION.Length != 0)
            {
                for(int lcv = 0;lcv<AUTHORIZATION.Length;lcv++)
                    m.Add(AUTHORIZATION[lcv].GetER7(options));
            }
            if( PROVIDER != null && PROVIDER.Length != 0)
            {
                for(int lcv = 0;lcv<PROVIDER.Length;lcv++)
                    m.Add(PROVIDER[lcv].GetER7(options));
            }
            // PID is written even when the arrays before it are empty. Only its own null test
            // decides.
            if( PID != null)
            {
                m.Add(PID.GetER7(options));
            }
            if( NK1 != null && NK1.Length != 0)
            {
                for(int lcv = 0;lcv<NK1.Length;lcv++)
                    m.Add(NK1[lcv].GetER7(options));
            }
            if( GT1 != null && GT1.Length != 0)
            {
                for(int lcv = 0;lcv<GT1.Length;lcv++)
                    m.Add(GT1[lcv].GetER7(options));
            }
            // Each INSURANCE element writes itself as one entry, so one group produces one joined
            // block here.
            if( INSURANCE != null && INSURANCE.Length != 0)
            {
                for(int lcv = 0;lcv<INSURANCE.Length;lcv++)
                    m.Add(INSURANCE[lcv].GetER7(options));
            }
            if( ACC != null)
            {
                m.Add(ACC.GetER7(options));
            }
            if( DG1 != null && DG1.Length != 0)
            {
                for(int lcv = 0;lcv<DG1.Length;lcv++)
                    m.Add(DG1[lcv].GetER7(options));
            }
            if( DRG != null && DRG.Length != 0)
            {
                for(int lcv = 0;lcv<DRG.Length;lcv++)
                    m.Add(DRG[lcv].GetER7(options));
            }
            if( AL1 != null && AL1.Length != 0)
            {
                for(int lcv = 0;lcv<AL1.Length;lcv++)
                    m.Add(AL1[lcv].GetER7(options));
            }
            if( PROCEDURE != null && PROCEDURE.Length != 0)
            {
                for(int lcv = 0;lcv<PROCEDURE.Length;lcv++)
                    m.Add(PROCEDURE[lcv].GetER7(options));
            }
            // RESULTS and VISIT are single groups, so each adds at most one entry, built by the
            // group itself.
            if( RESULTS != null)
            {
                m.Add(RESULTS.GetER7(options));
            }
            if( VISIT != null)
            {
                m.Add(VISIT.GetER7(options));
            }
            if( NTE != null && NTE.Length != 0)
            {
                for(int lcv = 0;lcv<NTE.Length;lcv++)
                    m.Add(NTE[lcv].GetER7(options));
            }
            // The contact, observation and visit groups follow NTE, the order used by the v231 and
            // later branches.
            if( AUTHORIZATION_CONTACT != null && AUTHORIZATION_CONTACT.Length != 0)
            {
                for(int lcv = 0;lcv<AUTHORIZATION_CONTACT.Length;lcv++)
                    m.Add(AUTHORIZATION_CONTACT[lcv].GetER7(options));
            }
            if( OBSERVATION != null && OBSERVATION.Length != 0)
            {
                for(int lcv = 0;lcv<OBSERVATION.Length;lcv++)
                    m.Add(OBSERVATION[lcv].GetER7(options));
            }
            if( PATIENT_VISIT != null && PATIENT_VISIT.Length != 0)
            {
                for(int lcv = 0;lcv<PATIENT_VISIT.Length;lcv++)
                    m.Add(PATIENT_VISIT[lcv].GetER7(options));
            }
            if( PROVIDER_CONTACT != null && PROVIDER_CONTACT.Length != 0)
            {
                for(int lcv = 0;lcv<PROVIDER_CONTACT.Length;lcv++)
                    m.Add(PROVIDER_CONTACT[lcv].GetER7(options));
            }
            // AUTHORIZATION_CONTACT1 and AUTHORIZATION_CONTACT2 come after PROVIDER_CONTACT, as
            // the v28 and v281 branches read them.
            if( AUTHORIZATION_CONTACT1 != null && AUTHORIZATION_CONTACT1.Length != 0)
            {
                for(int lcv = 0;lcv<AUTHORIZATION_CONTACT1.Length;lcv++)
                    m.Add(AUTHORIZATION_CONTACT1[lcv].GetER7(options));
            }
            if( AUTHORIZATION_CONTACT2 != null && AUTHORIZATION_CONTACT2.Length != 0)
            {
                for(int lcv = 0;lcv<AUTHORIZATION_CONTACT2.Length;lcv++)
                    m.Add(AUTHORIZATION_CONTACT2[lcv].GetER7(options));
            }
            
            // Z segments are appended after all standard ones, so they always end up at the tail
            // of the message.
            m.AddRange(GetZSegmentsER7(options));
            // A carriage return separates entries. With no header, no filled properties and no Z
            // segments, the result is an empty string.
            return string.Join("\r", m.ToArray());
        }
    }
}
