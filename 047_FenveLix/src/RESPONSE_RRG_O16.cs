/*
 * Models the response group of an HL7 order message across versions 2.4 to 2.8.1, holding
 * repeating patient groups followed by repeating order groups. Each HL7Field attribute sets the
 * member's position, repetition and required flag for one version. For example, PATIENT sits at
 * position 12 under 2.4 but at 8 under 2.6, and ORDER is required under 2.5.1 but not under 2.7.
 * Parsing runs CanConsume as a look-ahead on the next segment text, then
 * ConsumeTextSegmentsForGroup pops segments into PATIENT and ORDER. GetER7 rebuilds the ER7 text.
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
    public class RESPONSE_RRG_O16 : AbstractGroup 
    {
        /// <summary>
        /// Shared by all instances and written only by the static constructor, which builds it
        /// before any instance can read it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassificationAttribute(new string[] {"12 PATIENT"}, 12)]
        [HL7Field(HL7Version.v24, 12,HL7Repeat.True, HL7Required.False, "PATIENT_RRG_O16")]
        [HL7Field(HL7Version.v25, 7,HL7Repeat.True, HL7Required.False, "PATIENT_RRG_O16")]
        [HL7Field(HL7Version.v251, 7,HL7Repeat.False, HL7Required.False, "PATIENT_RRG_O16")]
        [HL7Field(HL7Version.v26, 8,HL7Repeat.False, HL7Required.False, "PATIENT_RRG_O16")]
        [HL7Field(HL7Version.v27, 8,HL7Repeat.False, HL7Required.False, "PATIENT_RRG_O16")]
        [HL7Field(HL7Version.v28, 8,HL7Repeat.False, HL7Required.False, "PATIENT_RRG_O16")]
        [HL7Field(HL7Version.v281, 8,HL7Repeat.False, HL7Required.False, "PATIENT_RRG_O16")]
        public PATIENT_RRG_O16[] PATIENT { get; set; }
        [DataMember]
        [PropertyClassificationAttribute(new string[] {"20 ORDER"}, 20)]
        [HL7Field(HL7Version.v24, 20,HL7Repeat.True, HL7Required.False, "ORDER_RRG_O16")]
        [HL7Field(HL7Version.v25, 11,HL7Repeat.True, HL7Required.False, "ORDER_RRG_O16")]
        [HL7Field(HL7Version.v251, 11,HL7Repeat.True, HL7Required.True, "ORDER_RRG_O16")]
        [HL7Field(HL7Version.v26, 12,HL7Repeat.True, HL7Required.True, "ORDER_RRG_O16")]
        [HL7Field(HL7Version.v27, 12,HL7Repeat.True, HL7Required.False, "ORDER_RRG_O16")]
        [HL7Field(HL7Version.v28, 12,HL7Repeat.True, HL7Required.True, "ORDER_RRG_O16")]
        [HL7Field(HL7Version.v281, 12,HL7Repeat.True, HL7Required.True, "ORDER_RRG_O16")]
        public ORDER_RRG_O16[] ORDER { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                
            // Popping from one shared stack makes the call order significant. PATIENT takes its
            // leading segments first, and ORDER starts from whatever segment is then on top.
            this.PATIENT = this.ProcessGroupArray<PATIENT_RRG_O16>(availableData, options, "PATIENT");
            
            this.ORDER = this.ProcessGroupArray<ORDER_RRG_O16>(availableData, options, "ORDER");    
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
    
            PATIENT_RRG_O16 patientHL7ParseableEntity = new PATIENT_RRG_O16();
            bool canConsumePatient = patientHL7ParseableEntity.CanConsume(availableData, options);
            // The required flag depends on options.Version, so the same text can be judged
            // differently per version. A required PATIENT that does not match returns false at
            // once without trying ORDER.
            if (IsRequired("PATIENT", options.Version) || canConsumePatient)
                return canConsumePatient;
            ORDER_RRG_O16 orderHL7ParseableEntity = new ORDER_RRG_O16();
            bool canConsumeOrder = orderHL7ParseableEntity.CanConsume(availableData, options);
            if (IsRequired("ORDER", options.Version) || canConsumeOrder)
                return canConsumeOrder;
            
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "RESPONSE"; } }

        static RESPONSE_RRG_O16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // SetupStaticPropertyMap reads this type's attributes into the new map, which becomes
            // the per-version source for IsRequired.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_RRG_O16));
        }
        
        
        /// <summary>
        /// Each child renders itself with the same options. Non-empty results are joined with "\r",
        /// so three non-empty children yield two separators, and no trailing separator is added.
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
            
    
            // Elements must be non-null, because GetER7 is called on each one without a check.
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
