/*
 * Converts an HL7 procedure group, a required PR1 segment followed by optional repeating ROL
 * segments, between segment text and objects. CanConsume checks the next segment line to decide
 * whether this group starts there. ConsumeTextSegmentsForGroup fills PR1 and then ROL from the
 * shared stack. GetER7 emits them in that order as carriage-return-separated ER7. All instances
 * share one static map of segment names to required flags.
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
    public class PROCEDURE_ADT_A03 : AbstractGroup
    {
        /// <summary>
        /// Static and so shared across instances and left out of serialization; it is set up by the
        /// static constructor below.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Single and required in every listed version from v23 to v281. Its position is 26 in v23
        /// and v231, 36 in v24, 16 in v25 and v251, and 19 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("26 PR1", 26)]
        [HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 { get; set; }

        /// <summary>
        /// Repeating and optional, so it is held as an array; GetER7 tolerates null or zero length.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 ROL", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The two reads share one stack, with PR1 taken before the ROL array to follow the
            // group's segment order.
            this.PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }

        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canConsume = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
            // A PR1 line returns true. Otherwise, when PR1 is required for options.Version, the
            // answer is false without testing ROL; so "ROL|..." is refused under a version where
            // PR1 is required.
            if (IsRequired("PR1", options.Version) || canConsume)
            {
                 return canConsume;
            }
            canConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // Whichever branch runs, the value returned equals the ROL prefix match.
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

        static PROCEDURE_ADT_A03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            // The type object tells SetupStaticPropertyMap which class's entries to set in the
            // fresh map.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_ADT_A03));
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
                string result = this.ROL[i].GetER7(options);
                if (!String.IsNullOrEmpty(result))
                        lstER7.Add(result);
              }
            }
		    // Empty or missing parts are skipped before the join, so output never holds
		    // consecutive carriage returns. A PR1 with two ROL entries yields three segments.
		    return String.Join("\r", lstER7.ToArray());
 	    }
    }
}
