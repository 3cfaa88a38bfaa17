/*
 * Models the response group of an HL7 order message across versions 2.4 to 2.8.1, holding
 * repeating patient groups followed by repeating order groups. The HL7Field attributes give each
 * version its own position, repeat flag and required flag. For example, ORDER is required under
 * 2.5.1, 2.6, 2.8 and 2.8.1 but not under 2.4, 2.5 or 2.7. CanConsume checks whether the next
 * segment can open the group, ConsumeTextSegmentsForGroup then pops segments from a shared stack
 * into PATIENT and then ORDER, and GetER7 rebuilds carriage-return-separated ER7 text from the
 * children.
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
    public class RESPONSE_RRE_O12 : AbstractGroup 
    {
        /// <summary>
        /// Filled once in the static constructor from this type's own attributes and exposed to the
        /// base class through MAP_OF_SEGMENT_TO_REQUIRED. It is static, so it is shared by all
        /// instances.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassificationAttribute(new string[] {"12 PATIENT"}, 12)]
        [HL7Field(HL7Version.v24, 12,HL7Repeat.True, HL7Required.False, "PATIENT_RRE_O12")]
        [HL7Field(HL7Version.v25, 7,HL7Repeat.True, HL7Required.False, "PATIENT_RRE_O12")]
        [HL7Field(HL7Version.v251, 7,HL7Repeat.False, HL7Required.False, "PATIENT_RRE_O12")]
        [HL7Field(HL7Version.v26, 8,HL7Repeat.False, HL7Required.False, "PATIENT_RRE_O12")]
        [HL7Field(HL7Version.v27, 8,HL7Repeat.False, HL7Required.False, "PATIENT_RRE_O12")]
        [HL7Field(HL7Version.v28, 8,HL7Repeat.False, HL7Required.False, "PATIENT_RRE_O12")]
        [HL7Field(HL7Version.v281, 8,HL7Repeat.False, HL7Required.False, "PATIENT_RRE_O12")]
        public PATIENT_RRE_O12[] PATIENT { get; set; }
        [DataMember]
        [PropertyClassificationAttribute(new string[] {"20 ORDER"}, 20)]
        [HL7Field(HL7Version.v24, 20,HL7Repeat.True, HL7Required.False, "ORDER_RRE_O12")]
        [HL7Field(HL7Version.v25, 11,HL7Repeat.True, HL7Required.False, "ORDER_RRE_O12")]
        [HL7Field(HL7Version.v251, 11,HL7Repeat.True, HL7Required.True, "ORDER_RRE_O12")]
        [HL7Field(HL7Version.v26, 12,HL7Repeat.True, HL7Required.True, "ORDER_RRE_O12")]
        [HL7Field(HL7Version.v27, 12,HL7Repeat.True, HL7Required.False, "ORDER_RRE_O12")]
        [HL7Field(HL7Version.v28, 12,HL7Repeat.True, HL7Required.True, "ORDER_RRE_O12")]
        [HL7Field(HL7Version.v281, 12,HL7Repeat.True, HL7Required.True, "ORDER_RRE_O12")]
        public ORDER_RRE_O12[] ORDER { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                
            // The call order matches the segment order. PATIENT pops its segments off the shared
            // stack before ORDER runs, so swapping the two lines would change which segments each
            // group receives.
            this.PATIENT = this.ProcessGroupArray<PATIENT_RRE_O12>(availableData, options, "PATIENT");
                
            this.ORDER = this.ProcessGroupArray<ORDER_RRE_O12>(availableData, options, "ORDER");    
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
    
            PATIENT_RRE_O12 patientHL7ParseableEntity = new PATIENT_RRE_O12();
            bool canConsumePatient = patientHL7ParseableEntity.CanConsume(availableData, options);
            // IsRequired is asked with options.Version, so the same text can be judged differently
            // per version. If PATIENT does not match and is optional, control falls through to
            // ORDER, and with neither matching the method ends in false.
            if (IsRequired("PATIENT", options.Version) || canConsumePatient)
                return canConsumePatient;
            ORDER_RRE_O12 orderHL7ParseableEntity = new ORDER_RRE_O12();
            bool canConsumeOrder = orderHL7ParseableEntity.CanConsume(availableData, options);
            if (IsRequired("ORDER", options.Version) || canConsumeOrder)
                return canConsumeOrder;
            
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "RESPONSE"; } }

        /// <summary>
        /// Runs once per type before first use, so the attribute scan in SetupStaticPropertyMap is
        /// not repeated for each parsed message.
        /// </summary>
        static RESPONSE_RRE_O12()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_RRE_O12));
        }
        
        
        /// <summary>
        /// Example: patient groups yielding "P1" and "" and one order yielding "O1" give "P1\rO1",
        /// because the empty string is dropped. Every array element must be non-null, since GetER7
        /// is called on each one directly.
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
