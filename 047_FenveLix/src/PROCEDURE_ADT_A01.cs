/*
 * Maps an HL7 procedure group of one required PR1 segment and optional repeating ROL segments to
 * and from ER7 text. CanConsume lets a caller test the next segment line before committing.
 * ConsumeTextSegmentsForGroup takes PR1 and then the ROL array from the shared stack. GetER7
 * rebuilds the text in the same PR1-then-ROL order, skipping missing or empty parts. Required
 * flags per segment are looked up in one static map built once for the type.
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
    public class PROCEDURE_ADT_A01 : AbstractGroup
    {
        /// <summary>
        /// One table for the whole type, set up in the static constructor and exposed only through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required and non-repeating in every version from v23 through v281. The position number
        /// is 41 in v23 and v231, 51 in v24, and 20 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("41 PR1", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 { get; set; }

        /// <summary>
        /// Optional and repeating, hence an array. Its position follows PR1's in each listed
        /// version, for example 21 after 20 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("44 ROL", 44)]
        [HL7Field(HL7Version.v23, 44, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }

        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canConsume = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
            // A required PR1 that does not match ends the check with false, even if the line is a
            // ROL line. A PR1 line is accepted whatever the version.
            if (IsRequired("PR1", options.Version) || canConsume)
            {
                 return canConsume;
            }
            canConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // Reached only when PR1 is optional and absent. Either path returns the ROL match, so
            // the result is true exactly for a line starting with ROL, in any letter case.
            if (IsRequired("ROL", options.Version) || canConsume)
            {
                 return canConsume;
            }
            return false;
        }
        
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        static PROCEDURE_ADT_A01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            // Runs once, before the first instance is made or a static member is touched, so the
            // shared map exists by the time any instance returns it.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_ADT_A01));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PROCEDURE"; }
        }

        public override String GetER7(HL7ParserOptions options)
        {
            List<String> lstER7 = new List<String>();
		    if (this.PR1 != null)
		    {
		       string result = this.PR1.GetER7(options);
		       if (!String.IsNullOrEmpty(result))
                       lstER7.Add(result);
		    }
            if (this.ROL != null && this.ROL.Length > 0)
            {
              for(int i=0; i<this.ROL.Length; i++)
              {
                // Each ROL entry is rendered in array order and kept only if its text is
                // non-empty.
                string result = this.ROL[i].GetER7(options);
                if (!String.IsNullOrEmpty(result))
                        lstER7.Add(result);
              }
            }
		    // Parts are joined by carriage returns. No PR1 and an empty ROL array give "", and PR1
		    // alone gives just its own text with no separator.
		    return String.Join("\r", lstER7.ToArray());
 	    }
    }
}
