/*
 * Holds one RESPONSE group with repeating PATIENT and ORDER children and converts it between
 * segment text and objects. Parsing takes PATIENT first and then ORDER from one stack shared by
 * the caller. CanConsume asks fresh child instances whether a line of text fits. GetER7 emits
 * non-empty child text in that same order, separated by carriage returns. Required flags per
 * version sit in a static map filled once for this type.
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
    public  class RESPONSE_ORP_O10 : AbstractGroup
    {
    
        /// <summary>
        /// Shared by all instances and filled only in the static constructor.
        /// MAP_OF_SEGMENT_TO_REQUIRED hands back this same dictionary, not a copy.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PATIENT is never required in any version listed. Its position changes per version, for
        /// example 12 in v24 and 7 in v25.
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "12 PATIENT"}, 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PATIENT_ORP_O10")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORP_O10")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORP_O10")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORP_O10")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORP_O10")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORP_O10")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORP_O10")]
        public PATIENT_ORP_O10 [] PATIENT { get; set; }            
        
        /// <summary>
        /// ORDER is required in v25, v251, v26 and v28, and optional in v24, v27 and v281.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                "20 ORDER"}, 20)]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "ORDER_ORP_O10")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.True, "ORDER_ORP_O10")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.True, "ORDER_ORP_O10")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "ORDER_ORP_O10")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ORDER_ORP_O10")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.True, "ORDER_ORP_O10")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ORDER_ORP_O10")]
        public ORDER_ORP_O10 [] ORDER { get; set; }            
        
        /// <summary>
        /// The two calls share one stack, so their order decides which child sees the segments
        /// first. It matches the order GetER7 writes.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                    this.PATIENT = this.ProcessGroupArray<PATIENT_ORP_O10>(availableData, options, "PATIENT");
                    this.ORDER = this.ProcessGroupArray<ORDER_ORP_O10>(availableData, options, "ORDER");
        }

        /// <summary>
        /// Works only on temporary child instances and leaves this object's arrays untouched.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumePatient = new PATIENT_ORP_O10().CanConsume(availableData, options);
            // The single | evaluates both operands. Once PATIENT is required or matches, the
            // PATIENT probe is the final answer and ORDER is not examined.
            if (this.IsRequired("PATIENT", options.Version) | canConsumePatient)
            {
                return canConsumePatient;
            }
            
            // Only reached when PATIENT is optional and absent from this text.
            bool canConsumeOrder = new ORDER_ORP_O10().CanConsume(availableData, options);
            // With v26, ORDER is required and a non-matching line yields false. With v27 it is
            // optional and control falls through to the final false.
            if (this.IsRequired("ORDER", options.Version) | canConsumeOrder)
            {
                return canConsumeOrder;
            }
            return false;
        }
        
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return RESPONSE_ORP_O10.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        { 
            get { return "RESPONSE"; }    
        }

        /// <summary>
        /// Runs once per type before first use. It gives SetupStaticPropertyMap the empty map and
        /// this class's type.
        /// </summary>
        static RESPONSE_ORP_O10()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORP_O10));
        }

        /// <summary>
        /// Builds the text for the group from each child's own GetER7 output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            
            if ((this.PATIENT != null) && (this.PATIENT.Length > 0))
            {
                for (int x = 0; x < this.PATIENT.Length; x++)
                {
                    string temp = this.PATIENT[x].GetER7(options);
                    // Empty or null child output is skipped, so no empty segments appear between
                    // separators.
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
            
            // For one PATIENT giving "P" and two ORDERs giving "O1" and "O2", the result is
            // "P\rO1\rO2". An all-empty group returns an empty string.
            return String.Join("\r", result.ToArray());
        }

    }
}
