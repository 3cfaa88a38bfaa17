/*
 * Models an HL7 group made of NK1 segments, an optional nested PATIENT group and repeating
 * SPECIMEN groups, declared for v26 and v27. A caller asks CanConsume whether a segment line can
 * open the group. ConsumeTextSegmentsForGroup then fills the three members in order from one
 * shared stack of lines. GetER7 writes them back in the same order, joined by carriage returns,
 * and the requirement map is static and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using WelriFen;
using System.Runtime.Serialization;
namespace FenveLix
{
    [DataContractAttribute()]
    public class ACCESSION_DETAIL : AbstractGroup
    {
        
        /// <summary>
        /// Shared by every instance; the static constructor fills it once and
        /// MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
        /// </summary>
        private static Dictionary< string , bool>SEGMENT_VERSION_REQUIRED_MAP;
        
        private NK1[] nk1;
        
        private PATIENT patient;
        
        private SPECIMEN[] specimen;
        
        /// <summary>
        /// The position depends on the version: NK1 is item 11 under v26 and 14 under v27, and is
        /// repeating and required in both. The classification label uses the v26 number.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v27, 14, HL7Repeat.True, HL7Required.True, "NK1")]
        [DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("11 NK1", 11)]
        [HL7FieldAttribute(HL7Version.v26, 11, HL7Repeat.True, HL7Required.True, "NK1")]
        public NK1[] NK1
        {
            get
            {
                return this.nk1;
            }
            set
            {
                this.nk1 = value;
            }
        }
        
        [HL7FieldAttribute(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PATIENT")]
        [TorveNor.Design.Properties.PropertyClassification("12 PATIENT", 12)]
        [DataMemberAttribute()]
        [HL7FieldAttribute(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PATIENT")]
        public PATIENT PATIENT
        {
            get
            {
                return this.patient;
            }
            set
            {
                this.patient = value;
            }
        }
        
        /// <summary>
        /// SPECIMEN is item 20 under v26 and 25 under v27. It is the only nested group here that is
        /// both repeating and required.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v26, 20, HL7Repeat.True, HL7Required.True, "SPECIMEN")]
        [DataMemberAttribute()]
        [HL7FieldAttribute(HL7Version.v27, 25, HL7Repeat.True, HL7Required.True, "SPECIMEN")]
        [TorveNor.Design.Properties.PropertyClassification("20 SPECIMEN", 20)]
        public SPECIMEN[] SPECIMEN
        {
            get
            {
                return this.specimen;
            }
            set
            {
                this.specimen = value;
            }
        }
        
        /// <summary>
        /// All three calls draw from the same stack, so their order has to follow the segment
        /// order. NK1 is read as plain segments, while PATIENT and SPECIMEN are handed to group
        /// processing.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            this.PATIENT = this.ProcessGroup<PATIENT>(availableData, options, "PATIENT");
            this.SPECIMEN = this.ProcessGroupArray<SPECIMEN>(availableData, options, "SPECIMEN");
        }
        
        /// <summary>
        /// Members are checked in order, and the method stops at the first one that IsRequired
        /// reports for this version or whose name begins the line, returning whether the line
        /// matches it. Example: if NK1 counts as required, "PID|..." returns false without PATIENT
        /// or SPECIMEN being asked, while "nk1|..." returns true because case is ignored.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if(IsRequired("NK1", options.Version) || availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
            
            // This fresh instance exists only to ask the nested group whether it can start on this
            // line, and it is not kept.
            PATIENT tmpPATIENT = new PATIENT();
            if(IsRequired("PATIENT", options.Version) || tmpPATIENT.CanConsume(availableData, options))
                return tmpPATIENT.CanConsume(availableData, options);
            
            SPECIMEN tmpSPECIMEN = new SPECIMEN();
            if(IsRequired("SPECIMEN", options.Version) || tmpSPECIMEN.CanConsume(availableData, options))
                return tmpSPECIMEN.CanConsume(availableData, options);
            
            // Nothing in the group could consume it
            return false;
        }
        
        /// <summary>
        /// Gets a dictionary that tells us segment name to required value
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// Gets the name of the group
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ACCESSION_DETAIL";
            }
        }

        static ACCESSION_DETAIL()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ACCESSION_DETAIL));
        }
        /// <summary>
        /// Emits each NK1 text, then the PATIENT text, then each SPECIMEN text, skipping null
        /// members and empty results. An empty group yields an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> tmpAllER7 = new List<string>();
            string tmpER7;
            if (this.NK1 != null && this.NK1.Length > 0)
            {
                for (int i = 0; i < this.NK1.Length; i++)
                {
                    tmpER7 = this.NK1[i].GetER7(options);
                    if (!String.IsNullOrEmpty(tmpER7))
                        tmpAllER7.Add(tmpER7);
                }
            }
            if(this.PATIENT != null)
            {
                tmpER7 = this.PATIENT.GetER7(options);
                if (!String.IsNullOrEmpty(tmpER7))
                    tmpAllER7.Add(tmpER7);
            }
            if (this.SPECIMEN != null && this.SPECIMEN.Length > 0)
            {
                for (int i = 0; i < this.SPECIMEN.Length; i++)
                {
                    tmpER7 = this.SPECIMEN[i].GetER7(options);
                    if (!String.IsNullOrEmpty(tmpER7))
                        tmpAllER7.Add(tmpER7);
                }
            }
            return String.Join("\r", tmpAllER7.ToArray());
        }
    }
}
