/*
 * Handles an HL7 procedure group: one required PR1 segment followed by optional repeating ROL
 * segments. CanConsume decides from the next segment line whether this group begins there.
 * ConsumeTextSegmentsForGroup then reads PR1 and the ROL list from the shared stack in that order.
 * GetER7 writes them back as carriage-return-separated ER7. The per-segment required flags sit in
 * one static map shared across instances.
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
    public class PROCEDURE_ADR_A19 : AbstractGroup
    {
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required and single in each listed version from v23 to v26; no v27 entry appears.
        /// </summary>
        [DataMember]
        [PropertyClassification("52 PR1", 52)]
        [HL7Field(HL7Version.v23, 52, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v231, 55, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 { get; set; }

        /// <summary>
        /// Attribute order here is not version order, since v231 is listed last with position 58.
        /// ROL repeats and is optional, so the property is an array.
        /// </summary>
        [DataMember]
        [PropertyClassification("55 ROL", 55)]
        [HL7Field(HL7Version.v23, 55, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 58, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // PR1 is read before the ROL array, the same order GetER7 writes.
            this.PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }

        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canConsume = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
            // A PR1 match returns true. When PR1 is required for the version and missing, false
            // returns before ROL is considered, so a "ROL|" line cannot open the group then.
            if (IsRequired("PR1", options.Version) || canConsume)
            {
                 return canConsume;
            }
            canConsume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // The VAR-free second check yields the ROL match on both paths, giving true only for a
            // line starting with ROL.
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

        static PROCEDURE_ADR_A19()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            // The map is created empty and passed with this type, so every instance reads the same
            // table.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_ADR_A19));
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
		    // Null or empty segment output is left out. PR1 "PR1|1" and ROL results "ROL|a" and
		    // "ROL|b" join as "PR1|1\rROL|a\rROL|b".
		    return String.Join("\r", lstER7.ToArray());
 	    }
    }
}
