/*
 * Represents a RESPONSE group whose fields carry version data only for v231: repeating PATIENT at
 * position 12, optional, and repeating ORDER at position 20, required. Parsing fills PATIENT and
 * then ORDER from one shared stack. CanConsume tests a line against fresh child instances. GetER7
 * writes non-empty child text back in the same order, separated by carriage returns.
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
    public  class RESPONSE_ORS_O02 : AbstractGroup
    {
    
        /// <summary>
        /// Static required-flag map for this type, filled once by the static constructor and shared
        /// by every instance.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember()]
        [PropertyClassification(new string[] {
                "12 PATIENT"}, 12)]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O02")]
        public PATIENT_ORS_O02 [] PATIENT { get; set; }            
        
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                "20 ORDER"}, 20)]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.True, "ORDER_ORS_O02")]
        public ORDER_ORS_O02 [] ORDER { get; set; }            
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                    // The order matters because both arrays are filled from the same stack object.
                    this.PATIENT = this.ProcessGroupArray<PATIENT_ORS_O02>(availableData, options, "PATIENT");
                    this.ORDER = this.ProcessGroupArray<ORDER_ORS_O02>(availableData, options, "ORDER");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A temporary PATIENT probes the text, so this instance's PATIENT array is not
            // touched.
            bool canConsumePatient = new PATIENT_ORS_O02().CanConsume(availableData, options);
            // The | evaluates both sides. If PATIENT is required or matches, its result is
            // returned without ORDER being checked.
            if (this.IsRequired("PATIENT", options.Version) | canConsumePatient)
            {
                return canConsumePatient;
            }
            
            // Under v231, ORDER is required, so when PATIENT is absent this probe alone decides
            // the answer.
            bool canConsumeOrder = new ORDER_ORS_O02().CanConsume(availableData, options);
            if (this.IsRequired("ORDER", options.Version) | canConsumeOrder)
            {
                return canConsumeOrder;
            }
            return false;
        }
        
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return RESPONSE_ORS_O02.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        { 
            get { return "RESPONSE"; }    
        }

        /// <summary>
        /// Runs once per type before its first use and fills the shared map from this type.
        /// </summary>
        static RESPONSE_ORS_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORS_O02));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            
            if ((this.PATIENT != null) && (this.PATIENT.Length > 0))
            {
                for (int x = 0; x < this.PATIENT.Length; x++)
                {
                    string temp = this.PATIENT[x].GetER7(options);
                    // Null or empty child output is dropped so the joined text has no empty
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
            
            // For a PATIENT giving "A" and an ORDER giving "B", the result is "A\rB". An empty
            // group returns "".
            return String.Join("\r", result.ToArray());
        }

    }
}
