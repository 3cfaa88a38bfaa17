/*
 * Models a RESPONSE group as repeating PATIENT and ORDER children. It parses them from a shared
 * segment stack, tests whether text can begin the group, and writes them back as carriage-return
 * separated text. PATIENT is always handled before ORDER, in parsing, probing and output alike. A
 * static map built once per type holds the per-version required flags, which CanConsume reads
 * through IsRequired.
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
    public  class RESPONSE_ORR_O02 : AbstractGroup
    {
    
        /// <summary>
        /// One dictionary for the whole type. It is created in the static constructor and returned
        /// as-is by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PATIENT is optional in every version listed. In v23 it is marked non-repeating at
        /// position 13, while later versions mark it repeating.
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "13 PATIENT"}, 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "PATIENT_ORR_O02")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "PATIENT_ORR_O02")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PATIENT_ORR_O02")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "PATIENT_ORR_O02")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "PATIENT_ORR_O02")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "PATIENT_ORR_O02")]
        public PATIENT_ORR_O02 [] PATIENT { get; set; }            
        
        /// <summary>
        /// ORDER is required in v23, v231, v25 and v26, but not in v24 or v251.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                "21 ORDER"}, 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.True, "ORDER_ORR_O02")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.True, "ORDER_ORR_O02")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "ORDER_ORR_O02")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.True, "ORDER_ORR_O02")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "ORDER_ORR_O02")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.True, "ORDER_ORR_O02")]
        public ORDER_ORR_O02 [] ORDER { get; set; }            
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                    // PATIENT must be read first because both calls take data from the same stack.
                    this.PATIENT = this.ProcessGroupArray<PATIENT_ORR_O02>(availableData, options, "PATIENT");
                    this.ORDER = this.ProcessGroupArray<ORDER_ORR_O02>(availableData, options, "ORDER");
        }

        /// <summary>
        /// Decides with throwaway child instances, so calling it has no effect on this group's
        /// contents.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumePatient = new PATIENT_ORR_O02().CanConsume(availableData, options);
            // The | operator evaluates both sides. A required PATIENT that does not match ends the
            // check with false before ORDER is tried.
            if (this.IsRequired("PATIENT", options.Version) | canConsumePatient)
            {
                return canConsumePatient;
            }
            
            // Only runs when PATIENT is optional and did not match.
            bool canConsumeOrder = new ORDER_ORR_O02().CanConsume(availableData, options);
            // Example: under v23, ORDER is required, so a line it rejects gives false. Under v24
            // it is optional and falls through.
            if (this.IsRequired("ORDER", options.Version) | canConsumeOrder)
            {
                return canConsumeOrder;
            }
            return false;
        }
        
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return RESPONSE_ORR_O02.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        { 
            get { return "RESPONSE"; }    
        }

        /// <summary>
        /// Executes once per type. It fills the new map through SetupStaticPropertyMap using this
        /// type.
        /// </summary>
        static RESPONSE_ORR_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORR_O02));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            
            if ((this.PATIENT != null) && (this.PATIENT.Length > 0))
            {
                for (int x = 0; x < this.PATIENT.Length; x++)
                {
                    string temp = this.PATIENT[x].GetER7(options);
                    // Skips children that render null or empty text, so they leave no blank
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
            
            // Parts are separated by "\r" with none at the end. For a PATIENT giving "X" and an
            // ORDER giving "Y", the result is "X\rY". When both arrays are null or empty, it
            // returns "".
            return String.Join("\r", result.ToArray());
        }

    }
}
