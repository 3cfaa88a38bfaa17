/*
 * Models a patient-visit group made of a PV1 segment followed by any number of PRT segments, and
 * converts it between ER7 text and objects. CanConsume tells the parent parser whether the next
 * line can open the group. ConsumeTextSegmentsForGroup then reads PV1 and the PRT run, in that
 * order, from the shared stack of lines. GetER7 writes the present segments back out, separated by
 * carriage returns. Required-segment data for each version sits in a per-class static map that the
 * static constructor fills once and exposes through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_VISIT_CRM_C01 : AbstractGroup
    {
        /// <summary>
        /// PV1 is marked optional from v23 through v26 and required from v27 on, so whether
        /// CanConsume insists on PV1 depends on options.Version.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "5 PV1" }, 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        
        /// <summary>
        /// PRT is listed only for v27, v28 and v281, always repeating and optional, which is why it
        /// is an array.
        /// </summary>
        [DataMember]
        [PropertyClassification(new String[] { "6 PRT" }, 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // PV1 is read before the PRT run because both calls share one stack; the array helper
            // gathers the repeating PRT lines into one array.
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Case-insensitive prefix test. Trace: for a version where PV1 is required, "PRT|..."
            // returns false here; where it is optional, that line falls through to the PRT check
            // and returns true.
            bool foundPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || foundPV1)
            {
                return foundPV1;
            }
            
            bool foundPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || foundPRT)
            {
                return foundPRT;
            }
            
            return false;
        }
        #region Version Map
        /// <summary>
        /// One map per class, shared by all instances, built once by the static constructor.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
        /// <summary>
        /// Lets the base class read this type's own map instead of a shared one.
        /// </summary>
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        #endregion	
        #region HL7InfoAttr
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // The same name as the other PATIENT_VISIT groups, so it does not identify this
                // variant.
                return "PATIENT_VISIT";
            }
        }
        #endregion HL7InfoAttr
		
		#region Static Initialization
        /// <summary>
        /// Runs before the type is first used, so the map is ready before any instance exists.
        /// </summary>
        static PATIENT_VISIT_CRM_C01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_CRM_C01));
        }
        #endregion

        public PATIENT_VISIT_CRM_C01()
        {
        }
        #region ER7Encoding

        public override string GetER7(HL7ParserOptions options)
        {
            List<String> outputSegments = new List<String>();
			if (this.PV1 != null) 
			{
				string segment = this.PV1.GetER7(options);
                if (!string.IsNullOrEmpty(segment))
                {
                    outputSegments.Add(segment);
                }
			}
            // Each PRT is written in index order and empty renderings are dropped; PV1 plus two
            // PRT entries gives "PV1...\rPRT...\rPRT...".
            if(this.PRT != null && this.PRT.Length > 0)
            {
                for(int i = 0; i < this.PRT.Length; i++) 
				{
					string segment = this.PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        outputSegments.Add(segment);
                    }
				}
            }
            // No trailing carriage return, and an empty string if nothing rendered.
            return string.Join("\r", outputSegments.ToArray());
        }
        #endregion
    }
}
