/*
 * Models one HL7 message whose header is stamped with message code REF and trigger event I14,
 * holding its segments and segment groups as properties tagged for each HL7 version from 2.3 to
 * 2.8.1. Parsing runs through ConsumeTextSegments: it picks the branch for options.Version, fills
 * properties in a fixed order from one shared stack of segment text, and then hands any leftovers
 * to Z-segment handling. GetER7 goes the other way. It walks the properties in its own fixed order
 * and joins the text of each non-null segment or group with carriage returns. A static map, built
 * once from this type's metadata, is shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED.
 * GetSegmentListForVersion returns the segment IDs listed for each version.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
	using WelriFen.DataTypes;
	using System.Runtime.Serialization;

    /// <summary>
    /// DataContract plus DataMember on every instance property lets data-contract serialization
    /// carry the parsed tree; the static map has no DataMember and is not part of it. The
    /// PropertyClassification number on each property equals its declared position in the earliest
    /// version that declares it. For example, PID carries 19, its v23 position, and UAC carries 3,
    /// its v26 position. Some numbers repeat: all four authorization properties carry 5, RF1 and
    /// UAC both carry 3, and PROVIDER and PROVIDER_CONTACT both carry 11.
    /// </summary>
    [DataContract]
    public class REF_I14 : AbstractMessage
    {
        /// <summary>
        /// One dictionary per type, created and filled in the static constructor. Every instance
        /// hands out this same object, so a change made through any instance is seen by all of
        /// them.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor runs before this body, so MSH is whatever the base left. If MSH is
        /// null here, no message type is stamped, and GetER7 later skips the header as well.
        /// </summary>
        public REF_I14()
        
        {
            if ( MSH != null)
            {
               // A new MSG is assigned on each construction, replacing any message type object the
               // header already referenced.
               MSH.MessageType = new MSG() { MessageCode = "REF", TriggerEvent = "I14"};
            }
        }

        /// <summary>
        /// The declared position moves from 3 to 4 at v26, where UAC takes position 3. The parser
        /// mirrors this by reading UAC just before RF1 in the v26, v27, v28 and v281 branches. RF1
        /// is non-repeating and optional in all nine versions.
        /// </summary>
        [DataMember]
        [PropertyClassification( "RF1", 3 )]
        [HL7Field( HL7Version.v23,  3, HL7Repeat.False, HL7Required.False, "RF1" )]
        [HL7Field( HL7Version.v231,  3, HL7Repeat.False, HL7Required.False, "RF1" )]
        [HL7Field( HL7Version.v24,  3, HL7Repeat.False, HL7Required.False, "RF1" )]
        [HL7Field( HL7Version.v25,  3, HL7Repeat.False, HL7Required.False, "RF1" )]
        [HL7Field( HL7Version.v251,  3, HL7Repeat.False, HL7Required.False, "RF1" )]
        [HL7Field( HL7Version.v26,  4, HL7Repeat.False, HL7Required.False, "RF1" )]
        [HL7Field( HL7Version.v27,  4, HL7Repeat.False, HL7Required.False, "RF1" )]
        [HL7Field( HL7Version.v28,  4, HL7Repeat.False, HL7Required.False, "RF1" )]
        [HL7Field( HL7Version.v281,  4, HL7Repeat.False, HL7Required.False, "RF1" )]
        public RF1 RF1 { get; set; }

        /// <summary>
        /// Declared only for v23 and assigned only in the v23 branch, so it stays null under other
        /// versions unless a caller sets it. GetER7 still writes it whenever it is non-empty,
        /// between RF1 and PID.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AUTHORIZATION", 5 )]
        [HL7Field( HL7Version.v23,  5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_REF_I14" )]
        public AUTHORIZATION_REF_I14[] AUTHORIZATION { get; set; }

        /// <summary>
        /// Declared for v23 and v231, and read with ProcessGroupArray only in those two branches,
        /// right after RF1 (v231) or after AUTHORIZATION (v23).
        /// </summary>
        [DataMember]
        [PropertyClassification( "PROVIDER", 11 )]
        [HL7Field( HL7Version.v23,  11, HL7Repeat.True, HL7Required.False, "PROVIDER_REF_I14" )]
        [HL7Field( HL7Version.v231,  11, HL7Repeat.True, HL7Required.False, "PROVIDER_REF_I12" )]
        public PROVIDER_REF_I14[] PROVIDER { get; set; }

        /// <summary>
        /// Marked required in all nine versions; PID is the only property with that flag
        /// everywhere. Its position goes from 19 to 12 at v25, then to 13 from v26 on. That is the
        /// same +1 that NK1 (13 to 14), GT1 (14 to 15) and INSURANCE (15 to 16) show once UAC
        /// occupies position 3.
        /// </summary>
        [DataMember]
        [PropertyClassification( "PID", 19 )]
        [HL7Field( HL7Version.v23,  19, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v231,  19, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v24,  19, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v25,  12, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v251,  12, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v26,  13, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v27,  13, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v28,  13, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v281,  13, HL7Repeat.False, HL7Required.True, "PID" )]
        public PID PID { get; set; }

        /// <summary>
        /// Repeating and optional in every version, so every branch reads it with the array helper.
        /// From v25 on its position is always one past PID's (13 against 12, then 14 against 13);
        /// in v23 to v24 it is 22 against PID's 19.
        /// </summary>
        [DataMember]
        [PropertyClassification( "NK1", 22 )]
        [HL7Field( HL7Version.v23,  22, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v231,  22, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v24,  22, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v25,  13, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v251,  13, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v26,  14, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v27,  14, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v28,  14, HL7Repeat.True, HL7Required.False, "NK1" )]
        [HL7Field( HL7Version.v281,  14, HL7Repeat.True, HL7Required.False, "NK1" )]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// Uses the same helper and flags as NK1. Its position is five past NK1's in v23 to v24 (27
        /// against 22) and one past it from v25 on.
        /// </summary>
        [DataMember]
        [PropertyClassification( "GT1", 27 )]
        [HL7Field( HL7Version.v23,  27, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v231,  27, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v24,  27, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v25,  14, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v251,  14, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v26,  15, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v27,  15, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v28,  15, HL7Repeat.True, HL7Required.False, "GT1" )]
        [HL7Field( HL7Version.v281,  15, HL7Repeat.True, HL7Required.False, "GT1" )]
        public GT1[] GT1 { get; set; }

        /// <summary>
        /// The repeat flag changes here: v23 declares a non-repeating INSURANCE_REF_I14, while v231
        /// onward declares a repeating INSURANCE_REF_I12. The property type is an array in every
        /// case, and every branch, including v23, reads it with ProcessGroupArray.
        /// </summary>
        [DataMember]
        [PropertyClassification( "INSURANCE", 30 )]
        [HL7Field( HL7Version.v23,  30, HL7Repeat.False, HL7Required.False, "INSURANCE_REF_I14" )]
        [HL7Field( HL7Version.v231,  30, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12" )]
        [HL7Field( HL7Version.v24,  30, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12" )]
        [HL7Field( HL7Version.v25,  15, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12" )]
        [HL7Field( HL7Version.v251,  15, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12" )]
        [HL7Field( HL7Version.v26,  16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12" )]
        [HL7Field( HL7Version.v27,  16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12" )]
        [HL7Field( HL7Version.v28,  16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12" )]
        [HL7Field( HL7Version.v281,  16, HL7Repeat.True, HL7Required.False, "INSURANCE_REF_I12" )]
        public INSURANCE_REF_I14[] INSURANCE { get; set; }

        /// <summary>
        /// A single optional segment. From v27 its position falls from 23 to 21, although the v27
        /// branch makes exactly the same calls, in the same order, as the v26 branch.
        /// </summary>
        [DataMember]
        [PropertyClassification( "ACC", 42 )]
        [HL7Field( HL7Version.v23,  42, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v231,  42, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v24,  42, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v25,  22, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v251,  22, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v26,  23, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v27,  21, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v28,  21, HL7Repeat.False, HL7Required.False, "ACC" )]
        [HL7Field( HL7Version.v281,  21, HL7Repeat.False, HL7Required.False, "ACC" )]
        public ACC ACC { get; set; }

        /// <summary>
        /// From v25 on, DG1, DRG, AL1 and PROCEDURE take consecutive positions right after ACC (23,
        /// 24, 25, 26 in v25), in the same order the branches read them. In v23 the gaps are wider
        /// (46, 51, 56, 59).
        /// </summary>
        [DataMember]
        [PropertyClassification( "DG1", 46 )]
        [HL7Field( HL7Version.v23,  46, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v231,  46, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v24,  46, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v25,  23, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v251,  23, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v26,  24, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v27,  22, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v28,  22, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field( HL7Version.v281,  22, HL7Repeat.True, HL7Required.False, "DG1" )]
        public DG1[] DG1 { get; set; }

        [DataMember]
        [PropertyClassification( "DRG", 51 )]
        [HL7Field( HL7Version.v23,  51, HL7Repeat.True, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v231,  51, HL7Repeat.True, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v24,  51, HL7Repeat.True, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v25,  24, HL7Repeat.True, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v251,  24, HL7Repeat.True, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v26,  25, HL7Repeat.True, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v27,  23, HL7Repeat.True, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v28,  23, HL7Repeat.True, HL7Required.False, "DRG" )]
        [HL7Field( HL7Version.v281,  23, HL7Repeat.True, HL7Required.False, "DRG" )]
        public DRG[] DRG { get; set; }

        [DataMember]
        [PropertyClassification( "AL1", 56 )]
        [HL7Field( HL7Version.v23,  56, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v231,  56, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v24,  56, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v25,  25, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v251,  25, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v26,  26, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v27,  24, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v28,  24, HL7Repeat.True, HL7Required.False, "AL1" )]
        [HL7Field( HL7Version.v281,  24, HL7Repeat.True, HL7Required.False, "AL1" )]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// v23 declares the group name PROCEDURE_REF_I14 and later versions declare
        /// PROCEDURE_REF_I12, yet the property type stays PROCEDURE_REF_I14[]. It is read with
        /// ProcessGroupArray in all nine branches, right after AL1.
        /// </summary>
        [DataMember]
        [PropertyClassification( "PROCEDURE", 59 )]
        [HL7Field( HL7Version.v23,  59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I14" )]
        [HL7Field( HL7Version.v231,  59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12" )]
        [HL7Field( HL7Version.v24,  59, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12" )]
        [HL7Field( HL7Version.v25,  26, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12" )]
        [HL7Field( HL7Version.v251,  26, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12" )]
        [HL7Field( HL7Version.v26,  27, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12" )]
        [HL7Field( HL7Version.v27,  25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12" )]
        [HL7Field( HL7Version.v28,  25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12" )]
        [HL7Field( HL7Version.v281,  25, HL7Repeat.True, HL7Required.False, "PROCEDURE_REF_I12" )]
        public PROCEDURE_REF_I14[] PROCEDURE { get; set; }

        /// <summary>
        /// Declared only for v23 at position 70 and read as a single group only in that branch.
        /// From v231 the attributes declare OBSERVATION at 69 and no RESULTS.
        /// </summary>
        [DataMember]
        [PropertyClassification( "RESULTS", 70 )]
        [HL7Field( HL7Version.v23,  70, HL7Repeat.False, HL7Required.False, "RESULTS_REF_I14" )]
        public RESULTS_REF_I14 RESULTS { get; set; }

        /// <summary>
        /// Declared only for v23 at position 90 and read only in that branch, right after RESULTS.
        /// From v231 the attributes declare PATIENT_VISIT at 89 instead of VISIT.
        /// </summary>
        [DataMember]
        [PropertyClassification( "VISIT", 90 )]
        [HL7Field( HL7Version.v23,  90, HL7Repeat.False, HL7Required.False, "VISIT_REF_I14" )]
        public VISIT_REF_I14 VISIT { get; set; }

        /// <summary>
        /// Its position differs in most versions (104, 103, 103, 55, 55, 52, 44, 45, 45). It rises
        /// by one between v27 and v28, as PATIENT_VISIT does (40 to 41). Every branch reads NTE
        /// before the later contact and observation groups, even though those have lower declared
        /// positions.
        /// </summary>
        [DataMember]
        [PropertyClassification( "NTE", 104 )]
        [HL7Field( HL7Version.v23,  104, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v231,  103, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v24,  103, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v25,  55, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v251,  55, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v26,  52, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v27,  44, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v28,  45, HL7Repeat.True, HL7Required.False, "NTE" )]
        [HL7Field( HL7Version.v281,  45, HL7Repeat.True, HL7Required.False, "NTE" )]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Declared from v231 through v27 only. The v28 and v281 branches read
        /// AUTHORIZATION_CONTACT1 and AUTHORIZATION_CONTACT2 instead, each also declared at
        /// position 5. In v26, for example, it is declared at 5 but read after NTE at 52.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AUTHORIZATION_CONTACT", 5 )]
        [HL7Field( HL7Version.v231,  5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12" )]
        [HL7Field( HL7Version.v24,  5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12" )]
        [HL7Field( HL7Version.v25,  4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12" )]
        [HL7Field( HL7Version.v251,  4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12" )]
        [HL7Field( HL7Version.v26,  5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12" )]
        [HL7Field( HL7Version.v27,  5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12" )]
        public AUTHORIZATION_CONTACT_REF_I12[] AUTHORIZATION_CONTACT { get; set; }

        /// <summary>
        /// Declared and read from v231 onward, always as a repeating group and always right after
        /// AUTHORIZATION_CONTACT (or after NTE in v28 and v281).
        /// </summary>
        [DataMember]
        [PropertyClassification( "OBSERVATION", 69 )]
        [HL7Field( HL7Version.v231,  69, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12" )]
        [HL7Field( HL7Version.v24,  69, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12" )]
        [HL7Field( HL7Version.v25,  35, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12" )]
        [HL7Field( HL7Version.v251,  35, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12" )]
        [HL7Field( HL7Version.v26,  36, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12" )]
        [HL7Field( HL7Version.v27,  32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12" )]
        [HL7Field( HL7Version.v28,  32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12" )]
        [HL7Field( HL7Version.v281,  32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12" )]
        public OBSERVATION_REF_I12[] OBSERVATION { get; set; }

        /// <summary>
        /// Array-typed for every version, although the repeat flag is True only for v27. Every
        /// branch that reads it uses ProcessGroupArray regardless of that flag.
        /// </summary>
        [DataMember]
        [PropertyClassification( "PATIENT_VISIT", 89 )]
        [HL7Field( HL7Version.v231,  89, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12" )]
        [HL7Field( HL7Version.v24,  89, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12" )]
        [HL7Field( HL7Version.v25,  51, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12" )]
        [HL7Field( HL7Version.v251,  51, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12" )]
        [HL7Field( HL7Version.v26,  48, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12" )]
        [HL7Field( HL7Version.v27,  40, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_REF_I12" )]
        [HL7Field( HL7Version.v28,  41, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12" )]
        [HL7Field( HL7Version.v281,  41, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_REF_I12" )]
        public PATIENT_VISIT_REF_I12[] PATIENT_VISIT { get; set; }

        /// <summary>
        /// Declared from v24 and required only in v28 and v281. Its position is 11 in v24, 8 in v25
        /// and v251, and 9 from v26 on. Each branch from v24 reads it after PATIENT_VISIT, which
        /// puts it last before the numbered authorization contacts.
        /// </summary>
        [DataMember]
        [PropertyClassification( "PROVIDER_CONTACT", 11 )]
        [HL7Field( HL7Version.v24,  11, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12" )]
        [HL7Field( HL7Version.v25,  8, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12" )]
        [HL7Field( HL7Version.v251,  8, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12" )]
        [HL7Field( HL7Version.v26,  9, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12" )]
        [HL7Field( HL7Version.v27,  9, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_REF_I12" )]
        [HL7Field( HL7Version.v28,  9, HL7Repeat.True, HL7Required.True, "PROVIDER_CONTACT_REF_I12" )]
        [HL7Field( HL7Version.v281,  9, HL7Repeat.True, HL7Required.True, "PROVIDER_CONTACT_REF_I12" )]
        public PROVIDER_CONTACT_REF_I12[] PROVIDER_CONTACT { get; set; }

        /// <summary>
        /// Declared only from v25, so the v23 to v24 branches never assign it. GetER7, however,
        /// writes it whenever it is non-empty, whatever the options.Version.
        /// </summary>
        [DataMember]
        [PropertyClassification( "SFT", 2 )]
        [HL7Field( HL7Version.v25,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v251,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v26,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v27,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v28,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v281,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// A single optional segment declared from v26 at position 3. The v26 to v281 branches read
        /// it between SFT and RF1, and GetER7 writes it in that same place.
        /// </summary>
        [DataMember]
        [PropertyClassification( "UAC", 3 )]
        [HL7Field( HL7Version.v26,  3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v27,  3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v28,  3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v281,  3, HL7Repeat.False, HL7Required.False, "UAC" )]
        public UAC UAC { get; set; }

        /// <summary>
        /// Declared and read only for v28, as the last call of that branch after PROVIDER_CONTACT,
        /// even though its declared position is 5.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AUTHORIZATION_CONTACT1", 5 )]
        [HL7Field( HL7Version.v28,  5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT1_REF_I12" )]
        public AUTHORIZATION_CONTACT1_REF_I12[] AUTHORIZATION_CONTACT1 { get; set; }

        /// <summary>
        /// Declared and read only for v281, as the last call of that branch. Its position and
        /// placement match AUTHORIZATION_CONTACT1's in v28.
        /// </summary>
        [DataMember]
        [PropertyClassification( "AUTHORIZATION_CONTACT2", 5 )]
        [HL7Field( HL7Version.v281,  5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT2_REF_I12" )]
        public AUTHORIZATION_CONTACT2_REF_I12[] AUTHORIZATION_CONTACT2 { get; set; }


        /// <summary>
        /// Fills this message from a stack of segment strings. options must be non-null, because
        /// its Version is read first. Each helper call gets the same stack, so the order of calls
        /// decides which remaining entries each property is offered; moving a call changes what
        /// every later call sees. The ifs are not chained, but the versions compared are distinct,
        /// so at most one body runs. A version matching none of them assigns nothing and leaves
        /// every property as it was.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
        {
            // The v23 reads go in strictly ascending declared position: RF1 3, AUTHORIZATION 5,
            // PROVIDER 11, PID 19, and so on up to NTE 104. This is the only branch that reads
            // AUTHORIZATION, RESULTS and VISIT.
            if (HL7Version.v23 == options.Version)
            {
                RF1 = PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1" );
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_REF_I14>( availableData, options, "AUTHORIZATION" );
                PROVIDER = ProcessGroupArray<PROVIDER_REF_I14>( availableData, options, "PROVIDER" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I14>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I14>( availableData, options, "PROCEDURE" );
                RESULTS = ProcessGroup<RESULTS_REF_I14>( availableData, options, "RESULTS" );
                VISIT = ProcessGroup<VISIT_REF_I14>( availableData, options, "VISIT" );
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
            }
            // Compared with v23, this branch drops AUTHORIZATION, RESULTS and VISIT and appends
            // AUTHORIZATION_CONTACT, OBSERVATION and PATIENT_VISIT after NTE. The order is no
            // longer ascending: AUTHORIZATION_CONTACT at position 5 is read after NTE at 103.
            if (HL7Version.v231 == options.Version)
            {
                RF1 = PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1" );
                PROVIDER = ProcessGroupArray<PROVIDER_REF_I14>( availableData, options, "PROVIDER" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I14>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I14>( availableData, options, "PROCEDURE" );
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>( availableData, options, "AUTHORIZATION_CONTACT" );
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>( availableData, options, "OBSERVATION" );
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>( availableData, options, "PATIENT_VISIT" );
            }
            // The v231 sequence without PROVIDER, with PROVIDER_CONTACT appended last.
            if (HL7Version.v24 == options.Version)
            {
                RF1 = PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I14>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I14>( availableData, options, "PROCEDURE" );
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>( availableData, options, "AUTHORIZATION_CONTACT" );
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>( availableData, options, "OBSERVATION" );
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>( availableData, options, "PATIENT_VISIT" );
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>( availableData, options, "PROVIDER_CONTACT" );
            }
            // The v24 sequence with SFT added at the front. The v251 branch below makes the same
            // calls, because each version must match options.Version exactly to run.
            if (HL7Version.v25 == options.Version)
            {
                // SFT is read first in these branches, at its declared position 2.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                RF1 = PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I14>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I14>( availableData, options, "PROCEDURE" );
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>( availableData, options, "AUTHORIZATION_CONTACT" );
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>( availableData, options, "OBSERVATION" );
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>( availableData, options, "PATIENT_VISIT" );
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>( availableData, options, "PROVIDER_CONTACT" );
            }
            // Same calls, in the same order, as the v25 branch.
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                RF1 = PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I14>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I14>( availableData, options, "PROCEDURE" );
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>( availableData, options, "AUTHORIZATION_CONTACT" );
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>( availableData, options, "OBSERVATION" );
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>( availableData, options, "PATIENT_VISIT" );
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>( availableData, options, "PROVIDER_CONTACT" );
            }
            // The v25 sequence with UAC inserted between SFT and RF1. The v27 branch below makes
            // identical calls.
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
                RF1 = PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I14>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I14>( availableData, options, "PROCEDURE" );
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>( availableData, options, "AUTHORIZATION_CONTACT" );
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>( availableData, options, "OBSERVATION" );
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>( availableData, options, "PATIENT_VISIT" );
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>( availableData, options, "PROVIDER_CONTACT" );
            }
            // Identical calls to v26, even though the declared positions from ACC onward are lower
            // in v27.
            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
                RF1 = PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I14>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I14>( availableData, options, "PROCEDURE" );
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
                AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>( availableData, options, "AUTHORIZATION_CONTACT" );
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>( availableData, options, "OBSERVATION" );
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>( availableData, options, "PATIENT_VISIT" );
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>( availableData, options, "PROVIDER_CONTACT" );
            }
            // AUTHORIZATION_CONTACT is no longer read. AUTHORIZATION_CONTACT1 is read after
            // PROVIDER_CONTACT, as the final call, although it is declared at position 5.
            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
                RF1 = PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I14>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I14>( availableData, options, "PROCEDURE" );
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>( availableData, options, "OBSERVATION" );
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>( availableData, options, "PATIENT_VISIT" );
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>( availableData, options, "PROVIDER_CONTACT" );
                AUTHORIZATION_CONTACT1 = ProcessGroupArray<AUTHORIZATION_CONTACT1_REF_I12>( availableData, options, "AUTHORIZATION_CONTACT1" );
            }
            // The v28 sequence, with AUTHORIZATION_CONTACT2 in place of AUTHORIZATION_CONTACT1 as
            // the final call.
            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
                UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
                RF1 = PopSegmentParseAndCheckRequired<RF1>( availableData, options, "RF1" );
                PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
                GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
                INSURANCE = ProcessGroupArray<INSURANCE_REF_I14>( availableData, options, "INSURANCE" );
                ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
                DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
                DRG = PopSegmentParseAndCheckRequiredArray<DRG>( availableData, options, "DRG" );
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
                PROCEDURE = ProcessGroupArray<PROCEDURE_REF_I14>( availableData, options, "PROCEDURE" );
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
                OBSERVATION = ProcessGroupArray<OBSERVATION_REF_I12>( availableData, options, "OBSERVATION" );
                PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_REF_I12>( availableData, options, "PATIENT_VISIT" );
                PROVIDER_CONTACT = ProcessGroupArray<PROVIDER_CONTACT_REF_I12>( availableData, options, "PROVIDER_CONTACT" );
                AUTHORIZATION_CONTACT2 = ProcessGroupArray<AUTHORIZATION_CONTACT2_REF_I12>( availableData, options, "AUTHORIZATION_CONTACT2" );
            }
            // Runs only if something is left on the stack after the branch. A null or empty stack
            // skips Z-segment handling and is returned unchanged.
            if (availableData != null && availableData.Count > 0) 
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack object the caller passed in, so the caller sees whatever
            // entries remain after this call.
            return availableData;
        }


        /// <summary>
        /// Exposes the static dictionary itself, not a copy, so every instance and caller shares
        /// one map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        { 
            get { return SEGMENT_VERSION_REQUIRED_MAP;}
        }

        /// <summary>
        /// Each call allocates a new array, so a caller may change the result without affecting
        /// later calls. Entries are segment IDs such as MSH and RF1. Group properties like
        /// INSURANCE or PATIENT_VISIT have no entry under their own names.
        /// </summary>
        public override string[] GetSegmentListForVersion( HL7Version version )
        {
            // 21 entries. IN1, IN2, IN3 and PR1 appear only in this list.
            if (HL7Version.v23 == version)
            {
                return new string[] {
                    "MSH"
                    ,"RF1"
                    ,"AUT"
                    ,"CTD"
                    ,"PRD"
                    ,"PID"
                    ,"NK1"
                    ,"GT1"
                    ,"IN1"
                    ,"IN2"
                    ,"IN3"
                    ,"ACC"
                    ,"DG1"
                    ,"DRG"
                    ,"AL1"
                    ,"PR1"
                    ,"OBR"
                    ,"NTE"
                    ,"OBX"
                    ,"PV1"
                    ,"PV2"
                    
                };
            }
            // From v231 on, every list starts from the same 17 IDs in the same order; this list
            // and v24's are exactly that base.
            if (HL7Version.v231 == version)
            {
                return new string[] {
                    "MSH"
                    ,"RF1"
                    ,"PID"
                    ,"NK1"
                    ,"GT1"
                    ,"ACC"
                    ,"DG1"
                    ,"DRG"
                    ,"AL1"
                    ,"NTE"
                    ,"AUT"
                    ,"CTD"
                    ,"OBR"
                    ,"OBX"
                    ,"PV1"
                    ,"PV2"
                    ,"PRD"
                    
                };
            }
            if (HL7Version.v24 == version)
            {
                return new string[] {
                    "MSH"
                    ,"RF1"
                    ,"PID"
                    ,"NK1"
                    ,"GT1"
                    ,"ACC"
                    ,"DG1"
                    ,"DRG"
                    ,"AL1"
                    ,"NTE"
                    ,"AUT"
                    ,"CTD"
                    ,"OBR"
                    ,"OBX"
                    ,"PV1"
                    ,"PV2"
                    ,"PRD"
                    
                };
            }
            // The base 17 plus SFT, for 18 entries; v251 is the same. SFT comes last here even
            // though the v25 and v251 branches read it first, so list order is not read order.
            if (HL7Version.v25 == version)
            {
                return new string[] {
                    "MSH"
                    ,"RF1"
                    ,"PID"
                    ,"NK1"
                    ,"GT1"
                    ,"ACC"
                    ,"DG1"
                    ,"DRG"
                    ,"AL1"
                    ,"NTE"
                    ,"AUT"
                    ,"CTD"
                    ,"OBR"
                    ,"OBX"
                    ,"PV1"
                    ,"PV2"
                    ,"PRD"
                    ,"SFT"
                    
                };
            }
            if (HL7Version.v251 == version)
            {
                return new string[] {
                    "MSH"
                    ,"RF1"
                    ,"PID"
                    ,"NK1"
                    ,"GT1"
                    ,"ACC"
                    ,"DG1"
                    ,"DRG"
                    ,"AL1"
                    ,"NTE"
                    ,"AUT"
                    ,"CTD"
                    ,"OBR"
                    ,"OBX"
                    ,"PV1"
                    ,"PV2"
                    ,"PRD"
                    ,"SFT"
                    
                };
            }
            // The base 17 plus SFT and UAC, for 19 entries. The v27, v28 and v281 lists below are
            // the same.
            if (HL7Version.v26 == version)
            {
                return new string[] {
                    "MSH"
                    ,"RF1"
                    ,"PID"
                    ,"NK1"
                    ,"GT1"
                    ,"ACC"
                    ,"DG1"
                    ,"DRG"
                    ,"AL1"
                    ,"NTE"
                    ,"AUT"
                    ,"CTD"
                    ,"OBR"
                    ,"OBX"
                    ,"PV1"
                    ,"PV2"
                    ,"PRD"
                    ,"SFT"
                    ,"UAC"
                    
                };
            }
            if (HL7Version.v27 == version)
            {
                return new string[] {
                    "MSH"
                    ,"RF1"
                    ,"PID"
                    ,"NK1"
                    ,"GT1"
                    ,"ACC"
                    ,"DG1"
                    ,"DRG"
                    ,"AL1"
                    ,"NTE"
                    ,"AUT"
                    ,"CTD"
                    ,"OBR"
                    ,"OBX"
                    ,"PV1"
                    ,"PV2"
                    ,"PRD"
                    ,"SFT"
                    ,"UAC"
                    
                };
            }
            if (HL7Version.v28 == version)
            {
                return new string[] {
                    "MSH"
                    ,"RF1"
                    ,"PID"
                    ,"NK1"
                    ,"GT1"
                    ,"ACC"
                    ,"DG1"
                    ,"DRG"
                    ,"AL1"
                    ,"NTE"
                    ,"AUT"
                    ,"CTD"
                    ,"OBR"
                    ,"OBX"
                    ,"PV1"
                    ,"PV2"
                    ,"PRD"
                    ,"SFT"
                    ,"UAC"
                    
                };
            }
            if (HL7Version.v281 == version)
            {
                return new string[] {
                    "MSH"
                    ,"RF1"
                    ,"PID"
                    ,"NK1"
                    ,"GT1"
                    ,"ACC"
                    ,"DG1"
                    ,"DRG"
                    ,"AL1"
                    ,"NTE"
                    ,"AUT"
                    ,"CTD"
                    ,"OBR"
                    ,"OBX"
                    ,"PV1"
                    ,"PV2"
                    ,"PRD"
                    ,"SFT"
                    ,"UAC"
                    
                };
            }
     		// An unmatched version gets an empty array rather than null, so callers can loop over
     		// the result without a null check.
     		return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        { 
            // A fixed name, the same for every version and instance.
            get { return "REF_I14";}
        }

        // Static Constructor
        static REF_I14()
        {
            // Runs once, before the type is first used, so every instance sees a map that is
            // already filled. The map is filled from typeof(REF_I14), because there is no instance
            // in a static constructor.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( REF_I14 ) );
        }

        /// <summary>
        /// Collects one string per non-null single property, and one per element of each non-empty
        /// array, in a fixed order that ignores options.Version. Any property that has been set is
        /// written, even one the chosen version does not declare. Array elements are not
        /// null-checked, so each element must be non-null.
        /// </summary>
        public override string GetER7( HL7ParserOptions options )
        {
            List<string> theSegments = new List<string>();
			// With no MSH the output starts directly with the next non-null segment; no empty
			// placeholder is added.
			if ( this.MSH != null) 
			{
				theSegments.Add( this.MSH.GetER7(options) );
			}
			// SFT is written right after MSH, matching where the parser reads it and its declared
			// position 2.
			if ( this.SFT != null && this.SFT.Length > 0) 
			{
				for ( int i18 = 0; i18 < this.SFT.Length; i18++ ) 
				{
					theSegments.Add( this.SFT[i18].GetER7(options) );
				}
			}
            // Written after SFT and before RF1, where the v26 to v281 branches read it.
            if ( this.UAC != null) 
            {
                theSegments.Add( this.UAC.GetER7(options) );
            }
            if ( this.RF1 != null) 
            {
                theSegments.Add( this.RF1.GetER7(options) );
            }
			// AUTHORIZATION and then PROVIDER go between RF1 and PID, the same spots where the v23
			// branch reads them.
			if ( this.AUTHORIZATION != null && this.AUTHORIZATION.Length > 0) 
			{
				for ( int i0 = 0; i0 < this.AUTHORIZATION.Length; i0++ ) 
				{
					theSegments.Add( this.AUTHORIZATION[i0].GetER7(options) );
				}
			}
			if ( this.PROVIDER != null && this.PROVIDER.Length > 0) 
			{
				for ( int i1 = 0; i1 < this.PROVIDER.Length; i1++ ) 
				{
					theSegments.Add( this.PROVIDER[i1].GetER7(options) );
				}
			}
            if ( this.PID != null) 
            {
                theSegments.Add( this.PID.GetER7(options) );
            }
			if ( this.NK1 != null && this.NK1.Length > 0) 
			{
				for ( int i3 = 0; i3 < this.NK1.Length; i3++ ) 
				{
					theSegments.Add( this.NK1[i3].GetER7(options) );
				}
			}
			if ( this.GT1 != null && this.GT1.Length > 0) 
			{
				for ( int i4 = 0; i4 < this.GT1.Length; i4++ ) 
				{
					theSegments.Add( this.GT1[i4].GetER7(options) );
				}
			}
			if ( this.INSURANCE != null && this.INSURANCE.Length > 0) 
			{
				for ( int i5 = 0; i5 < this.INSURANCE.Length; i5++ ) 
				{
					theSegments.Add( this.INSURANCE[i5].GetER7(options) );
				}
			}
            if ( this.ACC != null) 
            {
                theSegments.Add( this.ACC.GetER7(options) );
            }
			if ( this.DG1 != null && this.DG1.Length > 0) 
			{
				for ( int i7 = 0; i7 < this.DG1.Length; i7++ ) 
				{
					theSegments.Add( this.DG1[i7].GetER7(options) );
				}
			}
			if ( this.DRG != null && this.DRG.Length > 0) 
			{
				for ( int i8 = 0; i8 < this.DRG.Length; i8++ ) 
				{
					theSegments.Add( this.DRG[i8].GetER7(options) );
				}
			}
			if ( this.AL1 != null && this.AL1.Length > 0) 
			{
				for ( int i9 = 0; i9 < this.AL1.Length; i9++ ) 
				{
					theSegments.Add( this.AL1[i9].GetER7(options) );
				}
			}
			if ( this.PROCEDURE != null && this.PROCEDURE.Length > 0) 
			{
				for ( int i10 = 0; i10 < this.PROCEDURE.Length; i10++ ) 
				{
					theSegments.Add( this.PROCEDURE[i10].GetER7(options) );
				}
			}
            // RESULTS and VISIT go between PROCEDURE and NTE, matching the v23 read order.
            if ( this.RESULTS != null) 
            {
                theSegments.Add( this.RESULTS.GetER7(options) );
            }
            if ( this.VISIT != null) 
            {
                theSegments.Add( this.VISIT.GetER7(options) );
            }
			if ( this.NTE != null && this.NTE.Length > 0) 
			{
				for ( int i13 = 0; i13 < this.NTE.Length; i13++ ) 
				{
					theSegments.Add( this.NTE[i13].GetER7(options) );
				}
			}
			// AUTHORIZATION_CONTACT, OBSERVATION, PATIENT_VISIT and PROVIDER_CONTACT follow NTE in
			// the same relative order the v231 to v27 branches read them.
			if ( this.AUTHORIZATION_CONTACT != null && this.AUTHORIZATION_CONTACT.Length > 0) 
			{
				for ( int i14 = 0; i14 < this.AUTHORIZATION_CONTACT.Length; i14++ ) 
				{
					theSegments.Add( this.AUTHORIZATION_CONTACT[i14].GetER7(options) );
				}
			}
			if ( this.OBSERVATION != null && this.OBSERVATION.Length > 0) 
			{
				for ( int i15 = 0; i15 < this.OBSERVATION.Length; i15++ ) 
				{
					theSegments.Add( this.OBSERVATION[i15].GetER7(options) );
				}
			}
			if ( this.PATIENT_VISIT != null && this.PATIENT_VISIT.Length > 0) 
			{
				for ( int i16 = 0; i16 < this.PATIENT_VISIT.Length; i16++ ) 
				{
					theSegments.Add( this.PATIENT_VISIT[i16].GetER7(options) );
				}
			}
			if ( this.PROVIDER_CONTACT != null && this.PROVIDER_CONTACT.Length > 0) 
			{
				for ( int i17 = 0; i17 < this.PROVIDER_CONTACT.Length; i17++ ) 
				{
					theSegments.Add( this.PROVIDER_CONTACT[i17].GetER7(options) );
				}
			}
			// The numbered authorization contacts come last among the typed properties, as in the
			// v28 and v281 branches, which read them last.
			if ( this.AUTHORIZATION_CONTACT1 != null && this.AUTHORIZATION_CONTACT1.Length > 0) 
			{
				for ( int i19 = 0; i19 < this.AUTHORIZATION_CONTACT1.Length; i19++ ) 
				{
					theSegments.Add( this.AUTHORIZATION_CONTACT1[i19].GetER7(options) );
				}
			}
			if ( this.AUTHORIZATION_CONTACT2 != null && this.AUTHORIZATION_CONTACT2.Length > 0) 
			{
				for ( int i20 = 0; i20 < this.AUTHORIZATION_CONTACT2.Length; i20++ ) 
				{
					theSegments.Add( this.AUTHORIZATION_CONTACT2[i20].GetER7(options) );
				}
			}
            // Z segments go after every typed segment or group, whichever version was parsed.
            theSegments.AddRange(GetZSegmentsER7(options));
            // Join places a carriage return, the ER7 segment separator, between entries with none
            // at the end. For example, MSH, one PID and one NTE give "MSH…\rPID…\rNTE…".
            return string.Join( "\r", theSegments.ToArray() );
        }
    }
}
