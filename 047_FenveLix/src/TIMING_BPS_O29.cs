/*
 * Parses and rebuilds the timing group of one required TQ1 segment and any number of optional TQ2
 * segments, listed for HL7 v2.5 through v2.8.1. CanConsume checks whether a line can open the
 * group. ConsumeTextSegmentsForGroup takes TQ1 and then the TQ2 array from the shared stack, and
 * GetER7 writes them back in that order, separated by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class TIMING_BPS_O29 : AbstractGroup{

        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// TQ1's position shifts with the version: 16 in v2.5 and v2.5.1, 17 in v2.6, 18 in v2.7,
        /// and 21 in v2.8 and v2.8.1. TQ2 always sits one place after it.
        /// </summary>
        [DataMember]
        [PropertyClassification("16 TQ1", 16)]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }

        [DataMember]
        [PropertyClassification("17 TQ2", 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            // TQ2 is an array, so it uses the array form of the helper, and it is read only after
            // TQ1.
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var startsWithTQ1 = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            // If TQ1 is required for the version, only a line starting with TQ1 (in any case) can
            // open the group, and a TQ2 line gives false. The TQ2 check below is reached only when
            // TQ1 is optional and absent.
            if (IsRequired("TQ1", options.Version) || startsWithTQ1) return startsWithTQ1;
            var startsWithTQ2 = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TQ2", options.Version) || startsWithTQ2) return startsWithTQ2;
            return false;
        }

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        override public string HL7ENTITY_TYPE_NAME
        {
            get {return "TIMING";}
        }

        static TIMING_BPS_O29()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_BPS_O29));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if(TQ1!= null){
                var ss = TQ1.GetER7(options);
                if (!String.IsNullOrEmpty(ss))
                {
                    segments.Add(ss);
                }
            }
            // A null or empty TQ2 array adds nothing. Otherwise each element's non-empty ER7 is
            // added in array order.
            if(TQ2!= null && TQ2.Length >0){
                for(var i=0;i<TQ2.Length;i++){
                    var ss = TQ2[i].GetER7(options);
                    if (!String.IsNullOrEmpty(ss))
                    {
                        segments.Add(ss);
                    }
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
}
