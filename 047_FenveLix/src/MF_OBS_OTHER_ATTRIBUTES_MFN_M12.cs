/*
 * Models the nested group that MF_OBS_ATTRIBUTES_MFN_M12 holds in its repeating
 * MF_OBS_OTHER_ATTRIBUTES property: one optional OM7 segment followed by repeating PRT segments.
 * CanConsume judges a single line. ConsumeTextSegmentsForGroup reads OM7 and then the PRT run from
 * the shared stack. GetER7 writes both back in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    [DataContract]
    public class MF_OBS_OTHER_ATTRIBUTES_MFN_M12 : AbstractGroup
    {
        
        /// <summary>
        /// Filled once by the static constructor and shared by every instance of this class only.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// This has the same version table as the OM7 of the enclosing group: optional at position
        /// 7 or 8 through v27, and required at 10 in v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 OM7", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "OM7")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "OM7")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "OM7")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "OM7")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "OM7")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "OM7")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "OM7")]
        public OM7 OM7 { get; set; }

        /// <summary>
        /// PRT is declared only for v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        /// <summary>
        /// OM7 is read before PRT because the two calls share the stack and PRT follows OM7 in
        /// position order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            OM7 = PopSegmentParseAndCheckRequired<OM7>(availableData, options, "OM7");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        /// <summary>
        /// If OM7 is reported required, only a line starting with "OM7" in any case is accepted, so
        /// "PRT|x" returns false here. Otherwise PRT gets the same test, and false follows when
        /// neither applies.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            if (IsRequired("OM7", options.Version) || availableData.StartsWith("OM7", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("OM7", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        
        public override string HL7ENTITY_TYPE_NAME => "MF_OBS_OTHER_ATTRIBUTES";

        /// <summary>
        /// Runs once per type, before first use, so MAP_OF_SEGMENT_TO_REQUIRED never returns an
        /// unfilled map.
        /// </summary>
        static MF_OBS_OTHER_ATTRIBUTES_MFN_M12()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_OBS_OTHER_ATTRIBUTES_MFN_M12));
        }

        /// <summary>
        /// For example, OM7 giving "OM7|1" and one PRT giving "PRT|x" yields "OM7|1\rPRT|x". Null
        /// members and empty output are skipped, and an empty group yields "".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();

            if(this.OM7 != null)
            {
                var oM7 = OM7.GetER7(options);
                if (!string.IsNullOrEmpty(oM7))
                {
                    segments.Add(oM7);
                }
            }

            if(this.PRT != null && this.PRT.Length > 0)
            {
                for (int i = 0; i < PRT.Length; i++)
                {
                    var pRT = PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(pRT))
                    {
                        segments.Add(pRT);
                    }
                }
            }


            return String.Join("\r", segments.ToArray());
        }
	}
}
