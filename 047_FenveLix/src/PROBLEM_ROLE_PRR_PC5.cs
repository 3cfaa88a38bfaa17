/*
 * Parses and rebuilds one HL7 group made of a required ROL segment followed by optional repeating
 * VAR segments. CanConsume looks at the next segment line to decide whether the group can start
 * there. ConsumeTextSegmentsForGroup then fills both properties from the shared stack, ROL first.
 * GetER7 writes them back in that same order. Whether each segment is required comes from one
 * static map that all instances share.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WelriFen.DataTypes;
    using System.Runtime.Serialization;
     using TorveNor.Design.Properties;

    [DataContract]
    public class PROBLEM_ROLE_PRR_PC5 : AbstractGroup
    {
        /// <summary>
        /// Created once in the static constructor and returned through MAP_OF_SEGMENT_TO_REQUIRED.
        /// Being static, it is not written out with the data contract.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required and non-repeating in every listed version, so it holds a single segment; its
        /// position number varies by version, 29 in v23 but 18 in v25.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 ROL", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "ROL")]
        public ROL ROL { get; set; }

        [DataMember]
        [PropertyClassification("24 VAR", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The single-segment read comes before the array read, matching the ROL-then-VAR order
            // that GetER7 emits.
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // The prefix test ignores case, and availableData must not be null or StartsWith
            // throws.
            bool canConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // A ROL match returns true. A miss returns false at once when ROL is required for this
            // version, so a line starting "VAR|" is rejected then and is checked against VAR only
            // when ROL is optional.
            if (IsRequired("ROL", options.Version) || canConsume)
            {
                 return canConsume;
            }
            canConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            // Both exits here return the VAR match, so the result is true exactly when the line
            // starts with VAR.
            if (IsRequired("VAR", options.Version) || canConsume)
            {
                 return canConsume;
            }
            return false;
        }
        
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        static PROBLEM_ROLE_PRR_PC5()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_ROLE_PRR_PC5));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PROBLEM_ROLE"; }
        }

        public override String GetER7(HL7ParserOptions options)
        {
            List<String> lstER7 = new List<String>();
		    if (this.ROL != null)
		    {
		       string result = this.ROL.GetER7(options);
		       if (!String.IsNullOrEmpty(result))
                       lstER7.Add(result);
		    }
            if (this.VAR != null && this.VAR.Length > 0)
            {
              for(int i=0; i<this.VAR.Length; i++)
              {
                string result = this.VAR[i].GetER7(options);
                if (!String.IsNullOrEmpty(result))
                        lstER7.Add(result);
              }
            }
		    // Parts are joined with a carriage return, and null or empty parts are left out. So
		    // "ROL|x" plus VAR results "VAR|1" and "" give "ROL|x\rVAR|1", and an empty group
		    // gives "".
		    return String.Join("\r", lstER7.ToArray());
 	    }
    }
}
