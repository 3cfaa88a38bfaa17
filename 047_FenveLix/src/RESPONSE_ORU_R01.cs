/*
 * Represents a RESPONSE group made of repeating PATIENT children followed by repeating
 * ORDER_OBSERVATION children. ConsumeTextSegmentsForGroup fills both from one shared stack,
 * PATIENT first. CanConsume probes a line with fresh instances of each child type in that same
 * order. GetER7 writes the non-empty output of every child back in order, separated by carriage
 * returns. The per-version required flags live in a static map built once for this type.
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
    public  class RESPONSE_ORU_R01 : AbstractGroup
    {
    
        /// <summary>
        /// Static map shared by every instance and filled once by the static constructor. It is
        /// returned directly by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PATIENT is optional in all nine listed versions. Its position is 3 through v24, 4 in v25
        /// and v251, and 5 from v26 on.
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "3 PATIENT"}, 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ORU_R01")]
        public PATIENT_ORU_R01 [] PATIENT { get; set; }            
        
        /// <summary>
        /// ORDER_OBSERVATION is required in v23, v24 and v26, and optional in v231, v25, v251, v27,
        /// v28 and v281. Its position ranges from 14 to 25 by version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                "20 ORDER_OBSERVATION"}, 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.True, "ORDER_OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.True, "ORDER_OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.True, "ORDER_OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "ORDER_OBSERVATION_ORU_R01")]
        public ORDER_OBSERVATION_ORU_R01 [] ORDER_OBSERVATION { get; set; }            
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                    // Both calls use the same stack, so PATIENT is read before ORDER_OBSERVATION.
                    // This matches the order GetER7 writes.
                    this.PATIENT = this.ProcessGroupArray<PATIENT_ORU_R01>(availableData, options, "PATIENT");
                    this.ORDER_OBSERVATION = this.ProcessGroupArray<ORDER_OBSERVATION_ORU_R01>(availableData, options, "ORDER_OBSERVATION");
        }

        /// <summary>
        /// Checks a line using temporary child instances, so this group's arrays are not modified.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumePatient = new PATIENT_ORU_R01().CanConsume(availableData, options);
            // The | evaluates IsRequired even after a match. A required or matching PATIENT makes
            // its probe the final answer, and ORDER_OBSERVATION is not consulted.
            if (this.IsRequired("PATIENT", options.Version) | canConsumePatient)
            {
                return canConsumePatient;
            }
            
            // Runs only when PATIENT is optional and the text is not a PATIENT start.
            bool canConsumeOrderObservation = new ORDER_OBSERVATION_ORU_R01().CanConsume(availableData, options);
            // Under v24, ORDER_OBSERVATION is required, so a line it rejects returns false here.
            // Under v25 it is optional and the method falls through to false.
            if (this.IsRequired("ORDER_OBSERVATION", options.Version) | canConsumeOrderObservation)
            {
                return canConsumeOrderObservation;
            }
            return false;
        }
        
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return RESPONSE_ORU_R01.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        { 
            get { return "RESPONSE"; }    
        }

        /// <summary>
        /// Executes once per type before first use. It fills the new map through
        /// SetupStaticPropertyMap with this class's type.
        /// </summary>
        static RESPONSE_ORU_R01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORU_R01));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            
            if ((this.PATIENT != null) && (this.PATIENT.Length > 0))
            {
                for (int x = 0; x < this.PATIENT.Length; x++)
                {
                    string temp = this.PATIENT[x].GetER7(options);
                    // Null or empty child text is skipped, so no blank segment is written.
                    if (!string.IsNullOrEmpty(temp))
                    {
                        result.Add(temp);
                    }
                }
            }
            if ((this.ORDER_OBSERVATION != null) && (this.ORDER_OBSERVATION.Length > 0))
            {
                for (int x = 0; x < this.ORDER_OBSERVATION.Length; x++)
                {
                    // ORDER_OBSERVATION text always follows all PATIENT text, whatever order the
                    // parts had when parsed.
                    string temp = this.ORDER_OBSERVATION[x].GetER7(options);
                    if (!string.IsNullOrEmpty(temp))
                    {
                        result.Add(temp);
                    }
                }
            }
            
            // For a PATIENT giving "P" and two ORDER_OBSERVATIONs giving "O1" and "", the result
            // is "P\rO1". An empty group returns "".
            return String.Join("\r", result.ToArray());
        }

    }
}
