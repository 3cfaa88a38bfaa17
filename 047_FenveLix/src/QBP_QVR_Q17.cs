/*
 * Moves an HL7 group made of a single Hxx segment between ER7 text and the typed Hxx property.
 * CanConsume tests whether a segment line opens the group. ConsumeTextSegmentsForGroup then takes
 * Hxx from the shared stack of lines, and GetER7 writes it back. The required flags for each
 * version come from a static map built once for this type.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer;
using TorveNor.Data;

namespace FenveLix {
    [DataContract]
    public class QBP_QVR_Q17 : AbstractGroup {
        /// <summary>
        /// One map serves all instances; the static constructor fills it and
        /// MAP_OF_SEGMENT_TO_REQUIRED exposes it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Hxx is marked required only under v251. Its position is 5 for v25 and v251, and 6 from
        /// v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Hxx", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "Hxx")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "Hxx")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "Hxx")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "Hxx")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "Hxx")]
        public Hxx Hxx { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options) {
            this.Hxx = PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
        }
        /// <summary>
        /// The result equals the prefix test alone: a required but absent Hxx and an optional and
        /// absent Hxx both give false. So IsRequired never changes the outcome here. Example:
        /// "HXX|a" gives true and "MSH|a" gives false.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options) {
            bool hxxC = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase );
            if(IsRequired("Hxx", options.Version) || hxxC) {
                if(!hxxC) {
                    return false;
                }
            } else {
                return false;
            }
            return true;
        }

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
            get {
                return QBP_QVR_Q17.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME {  
            get {
                return "QBP";
            }
        }

        /// <summary>
        /// Runs once per type before first use, giving the base class the shared map it reads
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static QBP_QVR_Q17() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(QBP_QVR_Q17.SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP_QVR_Q17));
        }

        public override String GetER7(HL7ParserOptions options) {
            List<string> retList = new List<string>();
            if(this.Hxx != null) {
                string segmentER7 = this.Hxx.GetER7(options);
                if(!String.IsNullOrEmpty(segmentER7)) {
                        retList.Add(segmentER7);
                }
            }
            // Returns Hxx's ER7 text, or an empty string when Hxx is null or renders empty; Join
            // adds no separator for a single item.
            return String.Join("\r", retList.ToArray());
        }
    }
}
