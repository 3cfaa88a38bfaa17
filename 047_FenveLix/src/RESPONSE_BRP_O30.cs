/*
 * Reads and writes a group that holds only a list of PATIENT_BRP_O30 groups.
 * ConsumeTextSegmentsForGroup passes the shared stack to the group-array helper. CanConsume asks a
 * fresh PATIENT_BRP_O30 for its answer. GetER7 joins the patients' text with carriage returns. The
 * static constructor fills a static map of required flags once for this type.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class RESPONSE_BRP_O30 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Each HL7Field line gives the PATIENT group's position and flags for one version, from
        /// v25 through v281.
        /// </summary>
        [DataMember, PropertyClassification("7 PATIENT", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_BRP_O30")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_BRP_O30")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_BRP_O30")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PATIENT_BRP_O30")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_BRP_O30")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PATIENT_BRP_O30")]
        public PATIENT_BRP_O30[] PATIENT { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PATIENT = this.ProcessGroupArray<PATIENT_BRP_O30>(availableData, options, "PATIENT");
        }

        /// <summary>
        /// The result always equals the temporary group's answer: true returns true, and false
        /// returns false either at the required check or at the end.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Created only to ask whether a PATIENT group could start at this line; it is not
            // stored.
            PATIENT_BRP_O30 PATIENTTemp = new PATIENT_BRP_O30();
            // we can potentially consume this data if one of the required data types leads the available data
            bool canConsume = PATIENTTemp.CanConsume(availableData, options);
            if (this.IsRequired("PATIENT", options.Version) || canConsume)
                return canConsume;


            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RESPONSE"; }
        }

        static RESPONSE_BRP_O30()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_BRP_O30));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> output = new List<string>();
            // Patients whose text is empty are skipped, and a null or empty array yields an empty
            // string.
            if (this.PATIENT != null && this.PATIENT.Length > 0)
            {
                for (int C_RESPONSE_BRP_O30 = 0; C_RESPONSE_BRP_O30 < this.PATIENT.Length; C_RESPONSE_BRP_O30++)
                {
                    string segment = this.PATIENT[C_RESPONSE_BRP_O30].GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        output.Add(segment);
                    }
                }
            }

            return string.Join("\r", output.ToArray());
        }
    }
}
