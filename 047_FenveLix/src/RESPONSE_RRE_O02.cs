/*
 * Models one response group of an HL7 order message, declared for version 2.3.1 only: a single
 * optional patient group followed by a repeating, required order group. Parsing takes two steps.
 * CanConsume looks at the next segment's text to decide whether this group can start there, and
 * ConsumeTextSegmentsForGroup then fills PATIENT and ORDER from the shared segment stack, in that
 * order. GetER7 reverses this by joining the children's ER7 text with carriage returns.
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
    public class RESPONSE_RRE_O02 : AbstractGroup 
    {
        /// <summary>
        /// Built once by the static constructor and shared by every instance, so all
        /// RESPONSE_RRE_O02 objects see the same required flags.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification(new string[] {"12 PATIENT"}, 12)]
        [HL7Field(HL7Version.v231, 12,HL7Repeat.False, HL7Required.False, "PATIENT_RRE_O02")]
        public PATIENT_RRE_O02 PATIENT { get; set; }
        [DataMember]
        [PropertyClassification(new string[] {"20 ORDER"}, 20)]
        [HL7Field(HL7Version.v231, 20,HL7Repeat.True, HL7Required.True, "ORDER_RRE_O02")]
        public ORDER_RRE_O02[] ORDER { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                
            // Both calls pop from the same stack, so PATIENT has to run first to claim its
            // segments before ORDER sees what is left. PATIENT is a single group here, which is
            // why it uses ProcessGroup rather than the array form.
            this.PATIENT = this.ProcessGroup<PATIENT_RRE_O02>(availableData, options, "PATIENT");
            this.ORDER = this.ProcessGroupArray<ORDER_RRE_O02>(availableData, options, "ORDER");    
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
    
            PATIENT_RRE_O02 patientHL7ParseableEntity = new PATIENT_RRE_O02();
            bool canConsumePatient = patientHL7ParseableEntity.CanConsume(availableData, options);
            // A required group settles the answer alone, and an optional one settles it only when
            // it matches. For example, with PATIENT optional and the text starting an order,
            // canConsumePatient is false and the ORDER check below decides.
            if (IsRequired("PATIENT", options.Version) || canConsumePatient)
                return canConsumePatient;
            ORDER_RRE_O02 orderHL7ParseableEntity = new ORDER_RRE_O02();
            bool canConsumeOrder = orderHL7ParseableEntity.CanConsume(availableData, options);
            if (IsRequired("ORDER", options.Version) || canConsumeOrder)
                return canConsumeOrder;
            
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "RESPONSE"; } }

        static RESPONSE_RRE_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_RRE_O02));
        }
        
        
        /// <summary>
        /// Children that yield empty text are skipped, so no blank segment lines appear. When both
        /// members are null the result is an empty string, not null.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> returnSegments = new List<string>();
            
            if(this.PATIENT != null)
            {
                var subString = this.PATIENT.GetER7(options);
                if (!string.IsNullOrEmpty(subString))
                {
                    returnSegments.Add(subString);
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
