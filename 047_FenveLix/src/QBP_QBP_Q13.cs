/*
 * Moves one HL7 group between ER7 text and typed properties; the group holds a single Zxx segment
 * followed by a single Hxx segment. CanConsume decides from one segment line whether the group
 * starts there. ConsumeTextSegmentsForGroup then fills Zxx and Hxx, in that order, from the shared
 * stack of lines. GetER7 writes them back in the same order. The required flags for each version
 * sit in a static map that is built once for the type.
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
    public class QBP_QBP_Q13 : AbstractGroup {
        /// <summary>
        /// Shared by every instance of the type. It is filled once by the static constructor and
        /// reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("4 Zxx", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "Zxx")]
        public Zxx Zxx { get; set; }

        /// <summary>
        /// Hxx is declared for v27 only, while Zxx above is declared for v24 only; both are marked
        /// not repeating and not required.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Hxx", 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "Hxx")]
        public Hxx Hxx { get; set; }


        /// <summary>
        /// Zxx is taken before Hxx, matching the order that CanConsume tests and GetER7 writes.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options) {
            this.Zxx = PopSegmentParseAndCheckRequired<Zxx>(availableData, options, "Zxx");
            this.Hxx = PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
        }
        /// <summary>
        /// Returns true when the line starts with Zxx, or when Zxx is not required and the line
        /// starts with Hxx. The test is a case-insensitive prefix match. Example: for "hxx|1" with
        /// Zxx optional, the first branch is skipped and Hxx matches, giving true; with Zxx
        /// required, the same line gives false.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options) {
            bool zxxC = availableData.StartsWith("Zxx", StringComparison.OrdinalIgnoreCase );
            if(IsRequired("Zxx", options.Version) || zxxC) {
                if(!zxxC) {
                    return false;
                }
            } else {
                bool hxxC = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase );
                if(IsRequired("Hxx", options.Version) || hxxC) {
                    if(!hxxC) {
                        return false;
                    }
                } else {
                    // Neither segment is required or present, so this line does not open the
                    // group.
                    return false;
                }
            }
            return true;
        }

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
            get {
                return QBP_QBP_Q13.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME {  
            get {
                return "QBP";
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so the map is ready before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static QBP_QBP_Q13() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(QBP_QBP_Q13.SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP_QBP_Q13));
        }

        public override String GetER7(HL7ParserOptions options) {
            List<string> retList = new List<string>();
            if(this.Zxx != null) {
                string segmentER7 = this.Zxx.GetER7(options);
                if(!String.IsNullOrEmpty(segmentER7)) {
                        retList.Add(segmentER7);
                }
            }
            if(this.Hxx != null) {
                string segmentER7 = this.Hxx.GetER7(options);
                if(!String.IsNullOrEmpty(segmentER7)) {
                        retList.Add(segmentER7);
                }
            }
            // Joins with a carriage return, the ER7 segment separator, and adds none at the end.
            // Null or empty segments are dropped, so with only Zxx set the result is Zxx's text
            // alone, and with neither set it is an empty string.
            return String.Join("\r", retList.ToArray());
        }
    }
}
