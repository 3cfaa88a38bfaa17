/*
 * Holds one RESPONSE group made of two repeating child groups, PATIENT and ORDER, and converts it
 * between segment text and objects. ConsumeTextSegmentsForGroup fills PATIENT and then ORDER from
 * one shared stack. CanConsume checks one line of text to decide whether the group can start
 * there. GetER7 writes the children back in the same PATIENT-then-ORDER order. Whether each child
 * is required comes from a static per-type map that is built once and read through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{
    using WelriFen;
    using WelriFen.DataTypes;
    using FenveLix;
    using TorveNor.Design.Flow;
    using TorveNor.Design;
    using TorveNor.ServiceLayer.Services;
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;
    using TorveNor;

    
    [DataContract()]
    public  class RESPONSE_ORN_O08 : AbstractGroup
    {
    
        /// <summary>
        /// Map keyed by child name that every instance shares. It is created and filled once in the
        /// static constructor and is read only through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Each HL7Field gives the position, repeat flag and required flag for one HL7 version.
        /// PATIENT is marked not required in every version listed. A null or empty array writes no
        /// PATIENT text.
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "12 PATIENT"}, 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PATIENT_ORN_O08")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORN_O08")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORN_O08")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORN_O08")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORN_O08")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORN_O08")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORN_O08")]
        public PATIENT_ORN_O08 [] PATIENT { get; set; }            
        
        /// <summary>
        /// ORDER is required in v25, v251, v26 and v28 but not in v24, v27 or v281, so CanConsume
        /// can answer differently for the same text depending on options.Version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                "20 ORDER"}, 20)]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "ORDER_ORN_O08")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.True, "ORDER_ORN_O08")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.True, "ORDER_ORN_O08")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "ORDER_ORN_O08")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ORDER_ORN_O08")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "ORDER_ORN_O08")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ORDER_ORN_O08")]
        public ORDER_ORN_O08 [] ORDER { get; set; }            
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                    this.PATIENT = this.ProcessGroupArray<PATIENT_ORN_O08>(availableData, options, "PATIENT");
                    // Uses the same stack after PATIENT. Swapping these two calls would change
                    // which group sees the segments first and would break the order that GetER7
                    // writes.
                    this.ORDER = this.ProcessGroupArray<ORDER_ORN_O08>(availableData, options, "ORDER");
        }

        /// <summary>
        /// Probes new, empty child instances, so this instance is never changed.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumePatient = new PATIENT_ORN_O08().CanConsume(availableData, options);
            // The non-short-circuit | evaluates IsRequired even when the probe has already
            // matched. If PATIENT is required or matches, its probe alone decides the answer, so a
            // required PATIENT that does not match returns false without ORDER being tried.
            if (this.IsRequired("PATIENT", options.Version) | canConsumePatient)
            {
                return canConsumePatient;
            }
            
            // Reached only when PATIENT is optional and did not match, so an optional PATIENT can
            // be skipped in favour of ORDER.
            bool canConsumeOrder = new ORDER_ORN_O08().CanConsume(availableData, options);
            // Example: under v25, ORDER is required, so a line it cannot match returns false here.
            // Under v24 it is optional, so the check falls through to false below.
            if (this.IsRequired("ORDER", options.Version) | canConsumeOrder)
            {
                return canConsumeOrder;
            }
            return false;
        }
        
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return RESPONSE_ORN_O08.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        { 
            get { return "RESPONSE"; }    
        }

        /// <summary>
        /// Runs once, before the type is first used. The new map is passed with this type to
        /// SetupStaticPropertyMap, so each response class keeps its own map.
        /// </summary>
        static RESPONSE_ORN_O08()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORN_O08));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            
            if ((this.PATIENT != null) && (this.PATIENT.Length > 0))
            {
                for (int x = 0; x < this.PATIENT.Length; x++)
                {
                    string temp = this.PATIENT[x].GetER7(options);
                    // Children whose text is null or empty are dropped, so they add no blank
                    // segments.
                    if (!string.IsNullOrEmpty(temp))
                    {
                        result.Add(temp);
                    }
                }
            }
            if ((this.ORDER != null) && (this.ORDER.Length > 0))
            {
                for (int x = 0; x < this.ORDER.Length; x++)
                {
                    string temp = this.ORDER[x].GetER7(options);
                    if (!string.IsNullOrEmpty(temp))
                    {
                        result.Add(temp);
                    }
                }
            }
            
            // Joins with carriage returns and adds none at the end. For a PATIENT giving "A", a
            // PATIENT giving "" and an ORDER giving "B", the result is "A\rB". When nothing is
            // kept, the result is an empty string.
            return String.Join("\r", result.ToArray());
        }

    }
}
