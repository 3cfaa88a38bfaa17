/*
 * Represents a RESPONSE group with repeating PATIENT and ORDER children. It reads them in that
 * order from a stack shared with the caller, and can test a single line of text against new child
 * instances. It writes the children back in the same order as carriage-return separated text.
 * Required flags per version come from a static map filled once for this type and read through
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
    public  class RESPONSE_ORS_O06 : AbstractGroup
    {
    
        /// <summary>
        /// Map shared by all instances. It is assigned and filled only in the static constructor
        /// and is never copied when returned.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PATIENT is never required in any listed version. Its position moves between 12, 7 and 8
        /// depending on the version.
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "12 PATIENT"}, 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORS_O06")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
        public PATIENT_ORS_O06 [] PATIENT { get; set; }            
        
        /// <summary>
        /// ORDER is required only in v25 and v26. In v24, v251, v27, v28 and v281 it is optional,
        /// and its position is 14 from v28 on.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute(new string[] {
                "20 ORDER"}, 20)]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "ORDER_ORS_O06")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.True, "ORDER_ORS_O06")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "ORDER_ORS_O06")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "ORDER_ORS_O06")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ORDER_ORS_O06")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "ORDER_ORS_O06")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "ORDER_ORS_O06")]
        public ORDER_ORS_O06 [] ORDER { get; set; }            
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                    // PATIENT comes first because both calls draw from the same stack. Reordering
                    // them would change which child sees the segments first.
                    this.PATIENT = this.ProcessGroupArray<PATIENT_ORS_O06>(availableData, options, "PATIENT");
                    this.ORDER = this.ProcessGroupArray<ORDER_ORS_O06>(availableData, options, "ORDER");
        }

        /// <summary>
        /// Probes use new child objects, so this method leaves the instance unchanged.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumePatient = new PATIENT_ORS_O06().CanConsume(availableData, options);
            // The | does not short-circuit. When PATIENT is required or matches, its probe is the
            // answer and ORDER is never tried.
            if (this.IsRequired("PATIENT", options.Version) | canConsumePatient)
            {
                return canConsumePatient;
            }
            
            // Only reached with an optional, non-matching PATIENT.
            bool canConsumeOrder = new ORDER_ORS_O06().CanConsume(availableData, options);
            // Under v25 or v26, ORDER is required, so a rejected line returns false here. Under
            // v28, ORDER is optional, so a rejected line also ends in false, but through the last
            // return.
            if (this.IsRequired("ORDER", options.Version) | canConsumeOrder)
            {
                return canConsumeOrder;
            }
            return false;
        }
        
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return RESPONSE_ORS_O06.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        { 
            get { return "RESPONSE"; }    
        }

        /// <summary>
        /// Runs once per type and fills the empty map through SetupStaticPropertyMap for this
        /// class.
        /// </summary>
        static RESPONSE_ORS_O06()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORS_O06));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            
            if ((this.PATIENT != null) && (this.PATIENT.Length > 0))
            {
                for (int x = 0; x < this.PATIENT.Length; x++)
                {
                    string temp = this.PATIENT[x].GetER7(options);
                    // Children that render null or empty text are left out.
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
            
            // For two PATIENTs giving "P1" and "P2" and no ORDER, the result is "P1\rP2". With
            // nothing kept, it returns "".
            return String.Join("\r", result.ToArray());
        }

    }
}
