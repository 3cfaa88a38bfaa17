/*
 * Models the RQA^I10 message as segment and group properties, and converts it between ER7 text and
 * objects. Parsing enters through ConsumeTextSegments. It takes a stack of segment strings, picks
 * a fixed read order from options.Version, fills the properties from the top of the stack, passes
 * any leftovers to the Z-segment step and returns the stack. GetER7 goes the other way: it walks
 * the properties in one order for every version and joins the non-empty pieces with carriage
 * returns. A static map, built once for the type, backs MAP_OF_SEGMENT_TO_REQUIRED for all
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
    /// <summary>
    /// Data-contract serialisable, so the segment properties marked DataMember round-trip through
    /// TorveNor persistence without going through ER7 text.
    /// </summary>
    [DataContract]
    public class RQA_I10 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance and filled once in the static constructor.
        /// MAP_OF_SEGMENT_TO_REQUIRED hands out this same object, so anything written into it is
        /// seen by all RQA_I10 instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Runs after the base constructor, so MSH is whatever the base type set up. The header is
        /// only stamped when that MSH exists.
        /// </summary>
        public RQA_I10()
        {
            // With a null MSH nothing is set here and the message type stays unassigned.
            if ( this.MSH != null ) {
                // Replaces any earlier MessageType with a new MSG. Its code pair RQA and I10
                // matches the HL7ENTITY_TYPE_NAME this class returns.
                this.MSH.MessageType = new MSG {
                    MessageCode = "RQA",
                    TriggerEvent = "I10"
                };
            }
        }


        /// <summary>
        /// RF1
        /// 
        ///	Optional
        /// 
        /// Segment Position for Version 2.3: 3 
        /// Segment Position for Version 2.3.1: 3 
        /// Segment Position for Version 2.4: 3 
        /// Segment Position for Version 2.5: 3 
        /// Segment Position for Version 2.5.1: 3 
        /// Segment Position for Version 2.6: 4 
        /// Segment Position for Version 2.7: 4 
        /// Segment Position for Version 2.8: 4 
        /// Segment Position for Version 2.8.1: 4 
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
        /// AUTHORIZATION_RQA_I10
        /// </summary>
        [DataMember]
        [PropertyClassification("AUTHORIZATION", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I10")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        public AUTHORIZATION_RQA_I10[] AUTHORIZATION { get; set; }
        /// <summary>
        /// PROVIDER_RQA_I10
        /// </summary>
        [DataMember]
        [PropertyClassification("PROVIDER", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I10")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_RQA_I08")]
        public PROVIDER_RQA_I10[] PROVIDER { get; set; }
        /// <summary>
        /// PID
        /// 
        ///	REQUIRED
        /// 
        /// Segment Position for Version 2.3: 19 
        /// Segment Position for Version 2.3.1: 19 
        /// Segment Position for Version 2.4: 19 
        /// Segment Position for Version 2.5: 12 
        /// Segment Position for Version 2.5.1: 12 
        /// Segment Position for Version 2.6: 13 
        /// Segment Position for Version 2.7: 13 
        /// Segment Position for Version 2.8: 13 
        /// Segment Position for Version 2.8.1: 13 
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
        /// NK1
        /// 
        ///	Optional
        /// 
        /// Segment Position for Version 2.3: 22 
        /// Segment Position for Version 2.3.1: 22 
        /// Segment Position for Version 2.4: 22 
        /// Segment Position for Version 2.5: 13 
        /// Segment Position for Version 2.5.1: 13 
        /// Segment Position for Version 2.6: 14 
        /// Segment Position for Version 2.7: 14 
        /// Segment Position for Version 2.8: 14 
        /// Segment Position for Version 2.8.1: 14 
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
        /// GUARANTOR_INSURANCE_RQA_I10
        /// </summary>
        [DataMember]
        [PropertyClassification("GUARANTOR_INSURANCE", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I10")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        public GUARANTOR_INSURANCE_RQA_I10[] GUARANTOR_INSURANCE { get; set; }
        /// <summary>
        /// ACC
        /// 
        ///	Optional
        /// 
        /// Segment Position for Version 2.3: 42 
        /// Segment Position for Version 2.3.1: 42 
        /// Segment Position for Version 2.4: 42 
        /// Segment Position for Version 2.5: 22 
        /// Segment Position for Version 2.5.1: 22 
        /// Segment Position for Version 2.6: 23 
        /// Segment Position for Version 2.7: 23 
        /// Segment Position for Version 2.8: 23 
        /// Segment Position for Version 2.8.1: 23 
        /// </summary>
        [DataMember]
        [PropertyClassification("ACC", 42)]
        [HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        public ACC ACC { get; set; }
        /// <summary>
        /// DG1
        /// 
        ///	Optional
        /// 
        /// Segment Position for Version 2.3: 46 
        /// Segment Position for Version 2.3.1: 46 
        /// Segment Position for Version 2.4: 46 
        /// Segment Position for Version 2.5: 23 
        /// Segment Position for Version 2.5.1: 23 
        /// Segment Position for Version 2.6: 24 
        /// Segment Position for Version 2.7: 24 
        /// Segment Position for Version 2.8: 24 
        /// Segment Position for Version 2.8.1: 24 
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 46)]
        [HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }
        /// <summary>
        /// DRG
        /// 
        ///	Optional
        /// 
        /// Segment Position for Version 2.3: 51 
        /// Segment Position for Version 2.3.1: 51 
        /// Segment Position for Version 2.4: 51 
        /// Segment Position for Version 2.5: 24 
        /// Segment Position for Version 2.5.1: 24 
        /// Segment Position for Version 2.6: 25 
        /// Segment Position for Version 2.7: 25 
        /// Segment Position for Version 2.8: 25 
        /// Segment Position for Version 2.8.1: 25 
        /// </summary>
        [DataMember]
        [PropertyClassification("DRG", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        public DRG[] DRG { get; set; }
        /// <summary>
        /// AL1
        /// 
        ///	Optional
        /// 
        /// Segment Position for Version 2.3: 56 
        /// Segment Position for Version 2.3.1: 56 
        /// Segment Position for Version 2.4: 56 
        /// Segment Position for Version 2.5: 25 
        /// Segment Position for Version 2.5.1: 25 
        /// Segment Position for Version 2.6: 26 
        /// Segment Position for Version 2.7: 26 
        /// Segment Position for Version 2.8: 26 
        /// Segment Position for Version 2.8.1: 26 
        /// </summary>
        [DataMember]
        [PropertyClassification("AL1", 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }
        /// <summary>
        /// PROCEDURE_RQA_I10
        /// </summary>
        [DataMember]
        [PropertyClassification("PROCEDURE", 59)]
        [HL7Field(HL7Version.v23, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I10")]
        [HL7Field(HL7Version.v231, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v24, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        public PROCEDURE_RQA_I10[] PROCEDURE { get; set; }
        /// <summary>
        /// RESULTS_RQA_I10
        /// </summary>
        [DataMember]
        [PropertyClassification("RESULTS", 70)]
        [HL7Field(HL7Version.v23, 70, HL7Repeat.True, HL7Required.False, "RESULTS_RQA_I10")]
        public RESULTS_RQA_I10[] RESULTS { get; set; }
        /// <summary>
        /// VISIT_RQA_I10
        /// </summary>
        [DataMember]
        [PropertyClassification("VISIT", 90)]
        [HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I10")]
        [HL7Field(HL7Version.v231, 89, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v25, 47, HL7Repeat.True, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        public VISIT_RQA_I10[] VISIT { get; set; }
        /// <summary>
        /// NTE
        /// 
        ///	Optional
        /// 
        /// Segment Position for Version 2.3: 98 
        /// Segment Position for Version 2.3.1: 97 
        /// Segment Position for Version 2.4: 97 
        /// Segment Position for Version 2.5: 51 
        /// Segment Position for Version 2.5.1: 51 
        /// Segment Position for Version 2.6: 52 
        /// Segment Position for Version 2.7: 46 
        /// Segment Position for Version 2.8: 47 
        /// Segment Position for Version 2.8.1: 47 
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 98)]
        [HL7Field(HL7Version.v23, 98, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 97, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 97, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 51, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary>
        /// OBSERVATION_RQA_I08
        /// </summary>
        [DataMember]
        [PropertyClassification("OBSERVATION", 70)]
        [HL7Field(HL7Version.v23, 70, HL7Repeat.False, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v231, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        public OBSERVATION_RQA_I08[] OBSERVATION { get; set; }
        /// <summary>
        /// SFT
        /// 
        ///	Optional
        /// 
        /// Segment Position for Version 2.5: 2 
        /// Segment Position for Version 2.5.1: 2 
        /// Segment Position for Version 2.6: 2 
        /// Segment Position for Version 2.7: 2 
        /// Segment Position for Version 2.8: 2 
        /// Segment Position for Version 2.8.1: 2 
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
        /// UAC
        /// 
        ///	Optional
        /// 
        /// Segment Position for Version 2.6: 3 
        /// Segment Position for Version 2.7: 3 
        /// Segment Position for Version 2.8: 3 
        /// Segment Position for Version 2.8.1: 3 
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Fills the properties from availableData, whose top is the next unread segment, and
        /// returns the same stack holding what was not consumed. At most one version block below
        /// can run, because each compares options.Version for equality with a different value. For
        /// a version outside the nine listed, no segment property is touched and the whole stack
        /// goes to the Z-segment step. Every call shares the one stack, so each helper only sees
        /// what earlier calls left. Reordering the calls changes which segment reaches which
        /// property.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Version 2.3 is the only block that reads OBSERVATION before VISIT and NTE. Every
            // later block reads OBSERVATION last.
            if ( HL7Version.v23 == options.Version ) {

                // Single-segment reads assign one object. The helpers whose names end in Array
                // fill repeating properties such as NK1 and DG1, and ProcessGroupArray fills group
                // arrays such as AUTHORIZATION. Each call receives the property's name as its last
                // argument.
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                // The groups sit between single segments here: AUTHORIZATION and PROVIDER come
                // after RF1 and before PID, matching the positions 5 and 11 declared for 2.3.
                AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RQA_I10>(availableData, options, "AUTHORIZATION");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQA_I10>(availableData, options, "PROVIDER");
                // PID is marked HL7Required.True for all nine versions in its HL7Field data. How a
                // missing PID is reported is left to the called helper.
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                // NK1 is filled through the array helper, so the property can hold several
                // next-of-kin entries.
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                // GUARANTOR_INSURANCE is read between NK1 and ACC, at declared position 25 for
                // 2.3.
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I10>(availableData, options, "GUARANTOR_INSURANCE");
                // ACC is marked HL7Required.False for every version in its HL7Field data.
                this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                // DG1, DRG and AL1 are read back to back, each as a repeating segment filled
                // through the array helper.
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                // PROCEDURE is the last group read before the version-dependent tail of the
                // sequence.
                PROCEDURE = this.ProcessGroupArray<PROCEDURE_RQA_I10>(availableData, options, "PROCEDURE");
                // In 2.3, OBSERVATION (declared position 70) is read before VISIT (90) and NTE
                // (98), the same order as those declared positions.
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
                VISIT = this.ProcessGroupArray<VISIT_RQA_I10>(availableData, options, "VISIT");
                // NTE is the last segment read in the 2.3 block. Anything still on the stack after
                // it is left for the Z-segment step.
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // Version 2.3.1 keeps the 2.3 sequence, except that OBSERVATION moves to the end,
            // after NTE.
            if ( HL7Version.v231 == options.Version ) {

                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RQA_I10>(availableData, options, "AUTHORIZATION");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQA_I10>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I10>(availableData, options, "GUARANTOR_INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = this.ProcessGroupArray<PROCEDURE_RQA_I10>(availableData, options, "PROCEDURE");
                // From here on the tail order is VISIT, NTE, OBSERVATION, the same order GetER7
                // writes them in.
                VISIT = this.ProcessGroupArray<VISIT_RQA_I10>(availableData, options, "VISIT");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                // OBSERVATION closes the 2.3.1 sequence, after NTE.
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            // Version 2.4 runs the same sequence as 2.3.1, call for call.
            if ( HL7Version.v24 == options.Version ) {

                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RQA_I10>(availableData, options, "AUTHORIZATION");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQA_I10>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I10>(availableData, options, "GUARANTOR_INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = this.ProcessGroupArray<PROCEDURE_RQA_I10>(availableData, options, "PROCEDURE");
                VISIT = this.ProcessGroupArray<VISIT_RQA_I10>(availableData, options, "VISIT");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            // From 2.5 on, SFT is read at the start of the block, before the groups that are shared
            // with earlier versions.
            if ( HL7Version.v25 == options.Version ) {
                // SFT is filled through the array helper, so the property can hold more than one
                // entry.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

                // After SFT, the 2.5 sequence is the same as the 2.4 one, starting again at RF1.
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RQA_I10>(availableData, options, "AUTHORIZATION");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQA_I10>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I10>(availableData, options, "GUARANTOR_INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = this.ProcessGroupArray<PROCEDURE_RQA_I10>(availableData, options, "PROCEDURE");
                VISIT = this.ProcessGroupArray<VISIT_RQA_I10>(availableData, options, "VISIT");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            // Version 2.5.1 repeats the 2.5 block exactly, with SFT first.
            if ( HL7Version.v251 == options.Version ) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RQA_I10>(availableData, options, "AUTHORIZATION");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQA_I10>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I10>(availableData, options, "GUARANTOR_INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = this.ProcessGroupArray<PROCEDURE_RQA_I10>(availableData, options, "PROCEDURE");
                VISIT = this.ProcessGroupArray<VISIT_RQA_I10>(availableData, options, "VISIT");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            // From 2.6 on, UAC is read directly after SFT and before RF1, as a single segment
            // rather than an array.
            if ( HL7Version.v26 == options.Version ) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC has HL7Field data only for 2.6 through 2.8.1, and only the blocks for those
                // versions read it.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

                // From RF1 onward the 2.6 sequence is the same as the 2.5 one.
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RQA_I10>(availableData, options, "AUTHORIZATION");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQA_I10>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I10>(availableData, options, "GUARANTOR_INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = this.ProcessGroupArray<PROCEDURE_RQA_I10>(availableData, options, "PROCEDURE");
                VISIT = this.ProcessGroupArray<VISIT_RQA_I10>(availableData, options, "VISIT");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            // Version 2.7 follows the 2.6 sequence unchanged.
            if ( HL7Version.v27 == options.Version ) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RQA_I10>(availableData, options, "AUTHORIZATION");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQA_I10>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I10>(availableData, options, "GUARANTOR_INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = this.ProcessGroupArray<PROCEDURE_RQA_I10>(availableData, options, "PROCEDURE");
                VISIT = this.ProcessGroupArray<VISIT_RQA_I10>(availableData, options, "VISIT");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            // Version 2.8 follows the 2.6 sequence unchanged. Only the HL7Field data differs,
            // marking PROVIDER as required from this version on.
            if ( HL7Version.v28 == options.Version ) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RQA_I10>(availableData, options, "AUTHORIZATION");
                // PROVIDER carries HL7Required.True only for 2.8 and 2.8.1, although the call here
                // is the same as in earlier blocks.
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQA_I10>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I10>(availableData, options, "GUARANTOR_INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = this.ProcessGroupArray<PROCEDURE_RQA_I10>(availableData, options, "PROCEDURE");
                VISIT = this.ProcessGroupArray<VISIT_RQA_I10>(availableData, options, "VISIT");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            // Version 2.8.1 is the last version handled and reads the same sequence as 2.8.
            if ( HL7Version.v281 == options.Version ) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RQA_I10>(availableData, options, "AUTHORIZATION");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQA_I10>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I10>(availableData, options, "GUARANTOR_INSURANCE");
                this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                PROCEDURE = this.ProcessGroupArray<PROCEDURE_RQA_I10>(availableData, options, "PROCEDURE");
                VISIT = this.ProcessGroupArray<VISIT_RQA_I10>(availableData, options, "VISIT");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                OBSERVATION = this.ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
            }

            // Runs for every version, including one that matched no block. The null and empty
            // checks stop the Z-segment step from running when nothing is left.
            if ( availableData != null && availableData.Count > 0 ) {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The caller receives the same stack object. It now holds only what neither the
            // version block nor the Z-segment step consumed.
            return availableData;
        }


        /// <summary>
        /// Returns the static map itself rather than a copy, so every instance and every caller
        /// works against the one dictionary.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Nothing is created lazily here; the static constructor has already filled the field
            // before any instance exists.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        /// <summary>
        /// Builds a fresh array on each call, so a caller may change the returned array without
        /// affecting later results.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {

            // The 2.3 list is the only one that names AUT, CTD, PRD, GT1, IN1, IN2, IN3, PR1, PV1
            // and PV2, and it has no SFT or UAC.
            if ( HL7Version.v23 == version ) {

                return new string[] { "MSH", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2" };
            } else
            if ( HL7Version.v231 == version ) {

                // Versions 2.3.1 and 2.4 share the same eleven names, with NTE listed ahead of OBR
                // and OBX.
                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX" };
            } else
            if ( HL7Version.v24 == version ) {

                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX" };
            } else
            if ( HL7Version.v25 == version ) {

                // Versions 2.5 and 2.5.1 add SFT at the end of the list. List order here does not
                // follow the read order, in which SFT comes first.
                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT" };
            } else
            if ( HL7Version.v251 == version ) {

                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT" };
            } else
            if ( HL7Version.v26 == version ) {

                // Versions 2.6 through 2.8.1 add UAC after SFT, giving thirteen names.
                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT", "UAC" };
            } else
            if ( HL7Version.v27 == version ) {

                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT", "UAC" };
            } else
            if ( HL7Version.v28 == version ) {

                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT", "UAC" };
            } else
            if ( HL7Version.v281 == version ) {

                return new string[] { "MSH", "RF1", "PID", "NK1", "ACC", "DG1", "DRG", "AL1", "NTE", "OBR", "OBX", "SFT", "UAC" };
            }

            // Any version not matched above gets an empty array rather than null, so callers can
            // iterate the result without a null check.
            return new string[] {  };
        }

        /// <summary>
        /// Returns a constant. It is the message code and trigger that the constructor writes into
        /// MSH, joined by an underscore.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RQA_I10"; }
        }
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so the map
        /// is filled before MAP_OF_SEGMENT_TO_REQUIRED can be read.
        /// </summary>
        static RQA_I10()
        {
            // Starts from an empty dictionary; the helper call below fills it.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes the map together with typeof(RQA_I10) to the shared helper. Which entries end
            // up in the map is decided inside that helper.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RQA_I10));
        }

        /// <summary>
        /// Builds the ER7 text by collecting one string per present segment or group element and
        /// joining them once. The order is fixed and the same for any options.Version: MSH, SFT,
        /// UAC, RF1, AUTHORIZATION, PROVIDER, PID, NK1, GUARANTOR_INSURANCE, ACC, DG1, DRG, AL1,
        /// PROCEDURE, RESULTS, VISIT, NTE, OBSERVATION, then Z segments. Properties that are null
        /// or empty arrays add nothing, so properties a version does not use simply drop out.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each list entry is one element's ER7. Joining once at the end means no separator is
            // written before the first entry or after the last.
            var segments = new List<string>();

            // A missing MSH is skipped rather than reported, and the output then begins with
            // whatever the next present property yields.
            if ( this.MSH != null ) {
                segments.Add(this.MSH.GetER7(options));
            }

            // SFT and UAC are written right after MSH, which mirrors where the parser
            // reads them.
            if ( this.SFT != null && this.SFT.Length > 0 ) {
                // Array elements are written in index order. Each element is dereferenced
                // directly, so a null entry inside a non-empty array throws
                // NullReferenceException.
                for (var i = 0; i < this.SFT.Length; i++) {
                    segments.Add(this.SFT[i].GetER7(options));
                }
            }

            // UAC is written whenever it is set, whatever options.Version is; on parse it is
            // filled only for 2.6 and later.
            if ( this.UAC != null ) {
                segments.Add(this.UAC.GetER7(options));
            }

            // RF1 follows SFT and UAC, matching the read order, where it is the first segment
            // after them.
            if ( this.RF1 != null ) {
                segments.Add(this.RF1.GetER7(options));
            }

            // Each group element adds the single string returned by its own GetER7 as one list
            // entry.
            if ( AUTHORIZATION != null && AUTHORIZATION.Length > 0 ) {
                for (var i = 0; i < AUTHORIZATION.Length; i++) {
                    segments.Add(AUTHORIZATION[i].GetER7(options));
                }
            }

            // PROVIDER groups are written after AUTHORIZATION and before PID, as on parse.
            if ( PROVIDER != null && PROVIDER.Length > 0 ) {
                for (var i = 0; i < PROVIDER.Length; i++) {
                    segments.Add(PROVIDER[i].GetER7(options));
                }
            }

            if ( this.PID != null ) {
                segments.Add(this.PID.GetER7(options));
            }

            // NK1 entries follow PID directly, in array order.
            if ( this.NK1 != null && this.NK1.Length > 0 ) {
                for (var i = 0; i < this.NK1.Length; i++) {
                    segments.Add(this.NK1[i].GetER7(options));
                }
            }

            // GUARANTOR_INSURANCE groups sit between NK1 and ACC, matching where the parser reads
            // them.
            if ( GUARANTOR_INSURANCE != null && GUARANTOR_INSURANCE.Length > 0 ) {
                for (var i = 0; i < GUARANTOR_INSURANCE.Length; i++) {
                    segments.Add(GUARANTOR_INSURANCE[i].GetER7(options));
                }
            }

            if ( this.ACC != null ) {
                segments.Add(this.ACC.GetER7(options));
            }

            // DG1, DRG and AL1 are written as three separate runs, each complete before the next
            // begins.
            if ( this.DG1 != null && this.DG1.Length > 0 ) {
                for (var i = 0; i < this.DG1.Length; i++) {
                    segments.Add(this.DG1[i].GetER7(options));
                }
            }

            if ( this.DRG != null && this.DRG.Length > 0 ) {
                for (var i = 0; i < this.DRG.Length; i++) {
                    segments.Add(this.DRG[i].GetER7(options));
                }
            }

            if ( this.AL1 != null && this.AL1.Length > 0 ) {
                for (var i = 0; i < this.AL1.Length; i++) {
                    segments.Add(this.AL1[i].GetER7(options));
                }
            }

            // PROCEDURE groups follow AL1 and close the part of the output that every version's
            // read sequence shares.
            if ( PROCEDURE != null && PROCEDURE.Length > 0 ) {
                for (var i = 0; i < PROCEDURE.Length; i++) {
                    segments.Add(PROCEDURE[i].GetER7(options));
                }
            }

            // RESULTS is written here, between PROCEDURE and VISIT, whenever the array is set. Its
            // HL7Field data exists only for 2.3.
            if ( RESULTS != null && RESULTS.Length > 0 ) {
                for (var i = 0; i < RESULTS.Length; i++) {
                    segments.Add(RESULTS[i].GetER7(options));
                }
            }

            // VISIT, NTE and OBSERVATION are written in the order used by the 2.3.1-and-later read
            // blocks.
            if ( VISIT != null && VISIT.Length > 0 ) {
                for (var i = 0; i < VISIT.Length; i++) {
                    segments.Add(VISIT[i].GetER7(options));
                }
            }

            if ( this.NTE != null && this.NTE.Length > 0 ) {
                for (var i = 0; i < this.NTE.Length; i++) {
                    segments.Add(this.NTE[i].GetER7(options));
                }
            }

            // OBSERVATION comes last among the declared properties, just before any Z segments.
            if ( OBSERVATION != null && OBSERVATION.Length > 0 ) {
                for (var i = 0; i < OBSERVATION.Length; i++) {
                    segments.Add(OBSERVATION[i].GetER7(options));
                }
            }

            // Z segments are appended after every declared property, so any Z segments that are
            // present always end the message.
            segments.AddRange(GetZSegmentsER7(options));

            // A carriage return separates the entries. With only MSH and PID set, the result is
            // the MSH text, one carriage return, then the PID text. With nothing set and no Z
            // segments, the list is empty and the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }

    }
}
