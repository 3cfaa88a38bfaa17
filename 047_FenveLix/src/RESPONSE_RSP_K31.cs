/*
 * Models the response group of an HL7 query response for versions 2.5 to 2.8.1, holding repeating
 * patient groups followed by repeating order groups. Each version has its own HL7Field entry.
 * ORDER moves from position 19 under 2.5 to 26 under 2.8, and it is required under 2.5, 2.5.1 and
 * 2.8.1 but optional under 2.6 to 2.8. CanConsume looks ahead at the next segment text,
 * ConsumeTextSegmentsForGroup pops segments into PATIENT and then ORDER from one shared stack, and
 * GetER7 joins the children's ER7 text with carriage returns.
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
    public class RESPONSE_RSP_K31 : AbstractGroup 
    {
        /// <summary>
        /// Created and filled once in the static constructor, then shared by every instance through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification(new string[] {"9 PATIENT"}, 9)]
        [HL7Field(HL7Version.v25, 9,HL7Repeat.False, HL7Required.False, "PATIENT_RSP_K31")]
        [HL7Field(HL7Version.v251, 9,HL7Repeat.True, HL7Required.False, "PATIENT_RSP_K31")]
        [HL7Field(HL7Version.v26, 10,HL7Repeat.True, HL7Required.False, "PATIENT_RSP_K31")]
        [HL7Field(HL7Version.v27, 10,HL7Repeat.True, HL7Required.False, "PATIENT_RSP_K31")]
        [HL7Field(HL7Version.v28, 10,HL7Repeat.True, HL7Required.False, "PATIENT_RSP_K31")]
        [HL7Field(HL7Version.v281, 10,HL7Repeat.True, HL7Required.False, "PATIENT_RSP_K31")]
        public PATIENT_RSP_K31[] PATIENT { get; set; }
        [DataMember]
        [PropertyClassification(new string[] {"19 ORDER"}, 19)]
        [HL7Field(HL7Version.v25, 19,HL7Repeat.True, HL7Required.True, "ORDER_RSP_K31")]
        [HL7Field(HL7Version.v251, 19,HL7Repeat.True, HL7Required.True, "ORDER_RSP_K31")]
        [HL7Field(HL7Version.v26, 20,HL7Repeat.True, HL7Required.False, "ORDER_RSP_K31")]
        [HL7Field(HL7Version.v27, 24,HL7Repeat.True, HL7Required.False, "ORDER_RSP_K31")]
        [HL7Field(HL7Version.v28, 26,HL7Repeat.True, HL7Required.False, "ORDER_RSP_K31")]
        [HL7Field(HL7Version.v281, 26,HL7Repeat.True, HL7Required.True, "ORDER_RSP_K31")]
        public ORDER_RSP_K31[] ORDER { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                
            // The order of these two calls follows the segment order. PATIENT must empty its share
            // of the stack before ORDER reads from the top.
            this.PATIENT = this.ProcessGroupArray<PATIENT_RSP_K31>(availableData, options, "PATIENT");
            
            this.ORDER = this.ProcessGroupArray<ORDER_RSP_K31>(availableData, options, "ORDER");    
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
    
            PATIENT_RSP_K31 patientHL7ParseableEntity = new PATIENT_RSP_K31();
            bool canConsumePatient = patientHL7ParseableEntity.CanConsume(availableData, options);
            // Fresh prototypes answer only whether they can start at this text and are then
            // discarded. A match on PATIENT returns true at once, without testing ORDER.
            if (IsRequired("PATIENT", options.Version) || canConsumePatient)
                return canConsumePatient;
            ORDER_RSP_K31 orderHL7ParseableEntity = new ORDER_RSP_K31();
            bool canConsumeOrder = orderHL7ParseableEntity.CanConsume(availableData, options);
            // Whether ORDER is required or not, this branch returns the order test's own result,
            // and the group's final answer ends there.
            if (IsRequired("ORDER", options.Version) || canConsumeOrder)
                return canConsumeOrder;
            
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "RESPONSE"; } }

        static RESPONSE_RSP_K31()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Reads this type's HL7Field attributes, so the required flags follow the version
            // table above.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_RSP_K31));
        }
        
        
        /// <summary>
        /// Patient text always comes before order text, matching the parse order. Empty child
        /// output is left out, and with no children the result is an empty string rather than null.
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
