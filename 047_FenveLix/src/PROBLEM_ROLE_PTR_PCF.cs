/*
 * Reads and writes an HL7 group holding one required ROL segment and any number of optional VAR
 * segments. CanConsume tests whether the next segment text can begin the group.
 * ConsumeTextSegmentsForGroup takes the ROL and then the VAR list from the shared stack, and
 * GetER7 joins them back into ER7 text. The static map of segment names to required flags is set
 * up once for the type and shared by every instance.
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
    public class PROBLEM_ROLE_PTR_PCF : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and filled through SetupStaticPropertyMap in the static
        /// constructor. It is static, so it is excluded from the serialized data.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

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

        /// <summary>
        /// Repeating and optional in every listed version, hence an array; GetER7 accepts it both
        /// null and empty.
        /// </summary>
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
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        }

        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // A required ROL that does not match ends the test with false. For example, "VAR|..."
            // is refused unless ROL is optional for options.Version.
            if (IsRequired("ROL", options.Version) || canConsume)
            {
                 return canConsume;
            }
            canConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            // Only reached when ROL is optional and absent. The answer then equals the VAR prefix
            // match on either path.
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

        static PROBLEM_ROLE_PTR_PCF()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            // The static constructor runs before any instance exists, so
            // MAP_OF_SEGMENT_TO_REQUIRED never returns null.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_ROLE_PTR_PCF));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Identical to the PRR_PC5 group's name, so this string does not distinguish the two
            // classes.
            get { return "PROBLEM_ROLE"; }
        }

        public override String GetER7(HL7ParserOptions options)
        {
            List<String> lstER7 = new List<String>();
		    if (this.ROL != null)
		    {
		       string result = this.ROL.GetER7(options);
		       // Skipping an empty result keeps the join from producing a blank segment such as
		       // "\r\r".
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
		    // Carriage return separates ER7 segments. With no ROL and no VAR output the result is
		    // the empty string.
		    return String.Join("\r", lstER7.ToArray());
 	    }
    }
}
