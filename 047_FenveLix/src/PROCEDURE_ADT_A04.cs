/*
 * Parses and writes an HL7 procedure group with one required PR1 segment and optional repeating
 * ROL segments. CanConsume tests the next segment line, ConsumeTextSegmentsForGroup reads PR1 and
 * then ROL from the shared stack, and GetER7 writes them back in that order. Its HL7Field
 * attributes list only versions v23 and v231.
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
    public class PROCEDURE_ADT_A04 : AbstractGroup
    {
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required and single, at position 41 in both listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("41 PR1", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 { get; set; }

        [DataMember]
        [PropertyClassification("44 ROL", 44)]
        [HL7Field(HL7Version.v23, 44, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }

        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canConsume = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
            // A PR1 match returns true, while a required PR1 that is absent returns false before
            // ROL is tested.
            if (IsRequired("PR1", options.Version) || canConsume)
            {
                 return canConsume;
            }
            canConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // Reached only when PR1 is optional and missing. The result is then the ROL prefix
            // match on either path.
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

        static PROCEDURE_ADT_A04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            // Runs once per type, so every instance of this class returns the same map.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_ADT_A04));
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
		    // Segments are joined with carriage returns after null or empty ones are dropped, for
		    // example "PR1|1" and "ROL|a" give "PR1|1\rROL|a".
		    return String.Join("\r", lstER7.ToArray());
 	    }
    }
}
