/*
 * Holds one OBR segment and any NTE segments that follow it, as a group inside a larger HL7
 * message. It is read from and written to ER7 segment text. A parent parser asks CanConsume
 * whether a line may open the group, then calls ConsumeTextSegmentsForGroup, which takes OBR and
 * then NTE from a shared stack. Required flags live in a static map filled once per class and
 * reached by the base class through MAP_OF_SEGMENT_TO_REQUIRED. GetER7 writes the segments back in
 * the same order.
 */
using System;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class FINANCIAL_ORDER_DFT_P11 : AbstractGroup
    {
        /// <summary>
        /// A single lookup shared by all instances; the static constructor fills it before first
        /// use.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// OBR is required and non-repeating in each entry. Its positions differ from the P03 order
        /// group; in v25, for example, it is 18 here and 40 there.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"34 OBR"}, 34)]
        [global::WelriFen.HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.True, "OBR")]
        [global::WelriFen.HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [global::WelriFen.HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [global::WelriFen.HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [global::WelriFen.HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [global::WelriFen.HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "OBR")]
        [global::WelriFen.HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR{ get; set; }

        /// <summary>
        /// Optional and repeating in each version, so null and an empty array are both legal.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[]{"37 NTE"}, 37)]
        [global::WelriFen.HL7Field(HL7Version.v24, 37, HL7Repeat.True, HL7Required.False, "NTE")]
        [global::WelriFen.HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [global::WelriFen.HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [global::WelriFen.HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [global::WelriFen.HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [global::WelriFen.HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [global::WelriFen.HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE{ get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The order matters: OBR is taken before NTE from the same stack of pending lines.
            this.OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Only the first segment that is either required or matching is tested. Since OBR is
        /// required, a line starting 'NTE' yields false, and NTE is checked only when OBR is
        /// optional for the version and absent.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options){
            // The comparison ignores case and checks only the start, so 'Obr|...' matches too.
            bool canConsumeOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || canConsumeOBR) {
                return canConsumeOBR;
            }bool canConsumeNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || canConsumeNTE) {
                return canConsumeNTE;
            }
            return false;
        }

        /// <summary>
        /// Gives the base class this class's own map rather than a shared one.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED{
            get{ return FINANCIAL_ORDER_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Returns the same name as the P03 order group, so the name alone doesn't tell the two
        /// apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME{
            get{ return "FINANCIAL_ORDER";
            }
        }
        /// <summary>
        /// The map is built once per class, ahead of any instance or static member use.
        /// </summary>
        static FINANCIAL_ORDER_DFT_P11(){
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(global::FenveLix.FINANCIAL_ORDER_DFT_P11));
        }
        /// <summary>
        /// Drops null and empty segment output, then joins the rest with carriage returns and no
        /// trailing separator. For example, an OBR giving 'OBR|1' and one note 'NTE|1' gives
        /// 'OBR|1\rNTE|1'.
        /// </summary>
        public override string GetER7(HL7ParserOptions options){
            List<string> segments = new List<string>();

            if (this.OBR != null) {
                string rawForSegment = this.OBR.GetER7(options);
                if (!string.IsNullOrEmpty(rawForSegment)) {
                    segments.Add(rawForSegment);
                }
            }
            // Null or empty arrays contribute no lines.
            if (this.NTE != null && this.NTE.Length > 0) {
                for (int i = 0; i < this.NTE.Length;i++) {
                    string rawForSegment = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(rawForSegment)) {
                        segments.Add(rawForSegment);
                    }
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
}
