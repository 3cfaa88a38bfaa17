/*
 * Models the response group of an HL7 order message for versions 2.3 and 2.3.1: patient groups,
 * then order groups, with ORDER required in both versions. CanConsume tests the next segment text
 * against a fresh PATIENT and then a fresh ORDER prototype. ConsumeTextSegmentsForGroup then pops
 * the matching segments off the shared stack in the same order, and GetER7 turns the filled arrays
 * back into ER7 text, one child per carriage-return-separated part.
 */
namespace FenveLix
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    using HLAPIDataType = WelriFen.DataTypes.AbstractDataType;

    [DataContract]
    public class RESPONSE_RRG_O02 : AbstractGroup 
    {
        /// <summary>
        /// One map per class, created in the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED, so every instance reads the same required flags.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification(new string[] {"12 PATIENT"}, 12)]
        [HL7Field(HL7Version.v23, 12,HL7Repeat.True, HL7Required.False, "PATIENT_RRG_O02")]
        [HL7Field(HL7Version.v231, 12,HL7Repeat.False, HL7Required.False, "PATIENT_RRG_O02")]
        public PATIENT_RRG_O02[] PATIENT { get; set; }
        [DataMember]
        [PropertyClassification(new string[] {"20 ORDER"}, 20)]
        [HL7Field(HL7Version.v23, 20,HL7Repeat.True, HL7Required.True, "ORDER_RRG_O02")]
        [HL7Field(HL7Version.v231, 20,HL7Repeat.True, HL7Required.True, "ORDER_RRG_O02")]
        public ORDER_RRG_O02[] ORDER { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                
            // Must stay ahead of the ORDER call, because both consume from the same stack top and
            // patient segments come first in the group.
            this.PATIENT = this.ProcessGroupArray<PATIENT_RRG_O02>(availableData, options, "PATIENT");
            
            this.ORDER = this.ProcessGroupArray<ORDER_RRG_O02>(availableData, options, "ORDER");    
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
    
            PATIENT_RRG_O02 patientHL7ParseableEntity = new PATIENT_RRG_O02();
            bool canConsumePatient = patientHL7ParseableEntity.CanConsume(availableData, options);
            // The throwaway instance exists only to ask whether its group can start at this text.
            // If PATIENT is not required and does not match, the ORDER prototype gets the same
            // text next.
            if (IsRequired("PATIENT", options.Version) || canConsumePatient)
                return canConsumePatient;
            ORDER_RRG_O02 orderHL7ParseableEntity = new ORDER_RRG_O02();
            bool canConsumeOrder = orderHL7ParseableEntity.CanConsume(availableData, options);
            if (IsRequired("ORDER", options.Version) || canConsumeOrder)
                return canConsumeOrder;
            
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "RESPONSE"; } }

        static RESPONSE_RRG_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes this type explicitly so the map is filled from this class's own HL7Field
            // attributes.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_RRG_O02));
        }
        
        
        /// <summary>
        /// Output order follows member order: all patient text first, then all order text. Empty
        /// child text is dropped, and two null arrays give an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> returnSegments = new List<string>();
            
            if(this.PATIENT != null && this.PATIENT.Length > 0)
            {
                for( int i = 0; i < this.PATIENT.Length; i++)
                {
                    var subString = this.PATIENT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subString))
                    {
                        returnSegments.Add(subString);
                    }
                }
            }
            
    
            if(this.ORDER != null && this.ORDER.Length > 0)
            {
                for( int i = 0; i < this.ORDER.Length; i++)
                {
                    var subString = this.ORDER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subString))
                    {
                        returnSegments.Add(subString);
                    }
                }
            }
    
    
            return string.Join("\r", returnSegments.ToArray());
        }
    }
}
